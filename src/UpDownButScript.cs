/*
 * Handles the up and down arrows of the personal data panel, changing the static values in
 * PersonalDataLoadScript and refreshing its labels. Cycle and duration wrap within the ranges the
 * loader accepts. The day, month and year arrows also keep the date from passing today and keep
 * the day valid for its month.
 */
using UnityEngine;

public class UpDownButScript : MonoBehaviour 
{
		void Start () 
		{

		}
		
		void Update () 
		{

		}

	void OnClick ()
	{
		// Cycle length wraps from 50 to 15 going up and from 15 to 50 going down.
		if (name.Equals("cclTopBut"))
				{
						PersonalDataLoadScript.ccl++;
						
						if (PersonalDataLoadScript.ccl > 50)
						{
								PersonalDataLoadScript.ccl = 15;
						}

						PersonalDataLoadScript.Cycle.text = PersonalDataLoadScript.ccl.ToString();
				}
				else if (name.Equals("cclBotBut"))
				{
						PersonalDataLoadScript.ccl--;
						
						if (PersonalDataLoadScript.ccl < 15)
						{
								PersonalDataLoadScript.ccl = 50;
						}
						
						PersonalDataLoadScript.Cycle.text = PersonalDataLoadScript.ccl.ToString();
				}
		else if (name.Equals("ddTopBut"))
				{
						// Day wraps from the month's last day back to 1. If the new day falls
						// after today in the current month, it is reset to 1, so with today the
						// 10th, 10 goes to 11 and then becomes 1.
						PersonalDataLoadScript.dd++;
						
						if (PersonalDataLoadScript.dd > System.DateTime.DaysInMonth(PersonalDataLoadScript.yy, PersonalDataLoadScript.mm))
						{
								PersonalDataLoadScript.dd = 1;
						}

			// Together these three nested checks mean the day is past today's day and the month
			// and year are not earlier than now.
			if (PersonalDataLoadScript.dd > System.DateTime.Now.Day)
			{
				if (PersonalDataLoadScript.mm >= System.DateTime.Now.Month)
				{
					if (PersonalDataLoadScript.yy >= System.DateTime.Now.Year)
					{
						PersonalDataLoadScript.dd = 1;
					}
				}
			}
						
						PersonalDataLoadScript.Day.text = PersonalDataLoadScript.dd.ToString();
				}
				else if (name.Equals("ddBotBut"))
				{
						PersonalDataLoadScript.dd--;
						
						if (PersonalDataLoadScript.dd < 1)
						{
								// Going down from 1 wraps to the month's last day, for example 30.
								// If that falls after today in the current month, the day becomes
								// today's day.
								PersonalDataLoadScript.dd = System.DateTime.DaysInMonth(PersonalDataLoadScript.yy, PersonalDataLoadScript.mm);
						}

			if (PersonalDataLoadScript.dd > System.DateTime.Now.Day)
			{
				if (PersonalDataLoadScript.mm >= System.DateTime.Now.Month)
				{
					if (PersonalDataLoadScript.yy >= System.DateTime.Now.Year)
					{
						PersonalDataLoadScript.dd = System.DateTime.Now.Day;
					}
				}
			}
						
						PersonalDataLoadScript.Day.text = PersonalDataLoadScript.dd.ToString();
				}
				else if (name.Equals("mmTopBut"))
				{
						PersonalDataLoadScript.mm++;
						
						// Month wraps from 12 to 1, and a month after the current one in the
						// current year also goes back to 1.
						if (PersonalDataLoadScript.mm > 12)
						{
								PersonalDataLoadScript.mm = 1;
						}

						if (PersonalDataLoadScript.mm > System.DateTime.Now.Month)
						{
								if (PersonalDataLoadScript.yy >= System.DateTime.Now.Year)
								{
										PersonalDataLoadScript.mm = 1;
								}
						}

						// A day past the new month's last day is held at that last day.
						PersonalDataLoadScript.dd = System.Math.Min(PersonalDataLoadScript.dd, System.DateTime.DaysInMonth(PersonalDataLoadScript.yy, PersonalDataLoadScript.mm));
						
						// After the month changes, a day later than today in the current month is
						// pulled back to today's day.
						if (PersonalDataLoadScript.dd > System.DateTime.Now.Day)
			      {
				        if (PersonalDataLoadScript.mm >= System.DateTime.Now.Month)
				        {
					          if (PersonalDataLoadScript.yy >= System.DateTime.Now.Year)
					          {
							            PersonalDataLoadScript.dd = System.DateTime.Now.Day;
					          }
				        }
			      }
						
						PersonalDataLoadScript.Month.text = PersonalDataLoadScript.mm.ToString();
						PersonalDataLoadScript.Day.text = PersonalDataLoadScript.dd.ToString();
				}
				else if (name.Equals("mmBotBut"))
				{
						PersonalDataLoadScript.mm--;
						
						// Month wraps from 1 to 12, and a month after the current one in the
						// current year is held at the current month. With the current month 5, a
						// wrap to 12 becomes 5.
						if (PersonalDataLoadScript.mm < 1)
						{
								PersonalDataLoadScript.mm = 12;
						}

						if (PersonalDataLoadScript.mm > System.DateTime.Now.Month)
						{
								if (PersonalDataLoadScript.yy >= System.DateTime.Now.Year)
								{
										PersonalDataLoadScript.mm = System.DateTime.Now.Month;
								}
						}

						// The same two clamps as the up arrow apply: first to the month's length,
						// then to today's day.
						PersonalDataLoadScript.dd = System.Math.Min(PersonalDataLoadScript.dd, System.DateTime.DaysInMonth(PersonalDataLoadScript.yy, PersonalDataLoadScript.mm));
						
						if (PersonalDataLoadScript.dd > System.DateTime.Now.Day)
			      {
				        if (PersonalDataLoadScript.mm >= System.DateTime.Now.Month)
				        {
					          if (PersonalDataLoadScript.yy >= System.DateTime.Now.Year)
					          {
							            PersonalDataLoadScript.dd = System.DateTime.Now.Day;
					          }
				        }
			      }
						
						PersonalDataLoadScript.Month.text = PersonalDataLoadScript.mm.ToString();
						PersonalDataLoadScript.Day.text = PersonalDataLoadScript.dd.ToString();
				}
				else if (name.Equals("yyTopBut"))
				{
						// The day and month checks run with the raised year, and only then is the
						// year capped at the current one. This keeps the month and day from
						// passing today's.
						PersonalDataLoadScript.yy++;

						if (PersonalDataLoadScript.dd > System.DateTime.Now.Day)
			      {
				        if (PersonalDataLoadScript.mm >= System.DateTime.Now.Month)
				        {
					          if (PersonalDataLoadScript.yy >= System.DateTime.Now.Year)
					          {
							            PersonalDataLoadScript.dd = System.DateTime.Now.Day;
					          }
				        }
			      }

			      if (PersonalDataLoadScript.mm > System.DateTime.Now.Month)
			      {
				        if (PersonalDataLoadScript.yy >= System.DateTime.Now.Year)
				        {
					          PersonalDataLoadScript.mm = System.DateTime.Now.Month;
				        }
			      }

						if (PersonalDataLoadScript.yy > System.DateTime.Now.Year)
						{
								PersonalDataLoadScript.yy = System.DateTime.Now.Year;
						}

						// Here "leap" means any year divisible by 4, so 29 Feb becomes 28 in other
						// years. Other months are the same length every year.
						if (PersonalDataLoadScript.yy % 4 != 0 && PersonalDataLoadScript.mm == 2 && PersonalDataLoadScript.dd == 29)
						{
								PersonalDataLoadScript.dd = 28;
								PersonalDataLoadScript.Day.text = PersonalDataLoadScript.dd.ToString();
						}

						// All three labels are rewritten because the day or month may have changed
						// above.
						PersonalDataLoadScript.Year.text = PersonalDataLoadScript.yy.ToString();
						PersonalDataLoadScript.Month.text = PersonalDataLoadScript.mm.ToString();
						PersonalDataLoadScript.Day.text = PersonalDataLoadScript.dd.ToString();
				}
				else if (name.Equals("yyBotBut"))
				{
						PersonalDataLoadScript.yy--;

			// Never goes below 1, the first year that the loader and DaysInMonth accept.
			if (PersonalDataLoadScript.yy < 1)
			{
				PersonalDataLoadScript.yy = 1;
			}

						// Moving back a year cannot pass today, so only the February 29 case needs
						// handling here.
						if (PersonalDataLoadScript.yy % 4 != 0 && PersonalDataLoadScript.mm == 2 && PersonalDataLoadScript.dd == 29)
						{
								PersonalDataLoadScript.dd = 28;
								PersonalDataLoadScript.Day.text = PersonalDataLoadScript.dd.ToString();
						}
						
						PersonalDataLoadScript.Year.text = PersonalDataLoadScript.yy.ToString();
				}
				else if (name.Equals("durTopBut"))
				{
						PersonalDataLoadScript.dur++;
						
						// Duration wraps between 10 and 1 in both directions.
						if (PersonalDataLoadScript.dur > 10)
						{
								PersonalDataLoadScript.dur = 1;
						}

						PersonalDataLoadScript.Duration.text = PersonalDataLoadScript.dur.ToString();
				}
				else if (name.Equals("durBotBut"))
				{
						PersonalDataLoadScript.dur--;
						
						if (PersonalDataLoadScript.dur < 1)
						{
								PersonalDataLoadScript.dur = 10;
						}

						PersonalDataLoadScript.Duration.text = PersonalDataLoadScript.dur.ToString();
	}
	}
}
