/*
 * Fills a 42-cell month grid of UI labels for the current month and lets the user step it forward
 * or back by one month. Awake writes the weekday headers from Words, then Start caches the day
 * cells row by row and the header label before drawing. CreateMonths must run before
 * CreateCalendar because it sets iMonth, the first day of the shown month, which the drawing loop
 * reads. nextMonth and previousMonth keep two views of the position in step: monthCounter and
 * yearCounter drive the header text, while iMonth drives the grid.
 */
using UnityEngine;
using System;

public class CalendarMain : MonoBehaviour
{
	/// <summary>
	/// Public, but Start replaces it with a new 42-slot array, six weeks of seven, so any Inspector
	/// assignment is overwritten.
	/// </summary>
	public UILabel[] DayLabels;

	/// <summary>
	/// Month names from Words, indexed by month number minus one through monthCounter.
	/// </summary>
	private static string[] Months;
	
	public UILabel HeaderLabel;
	
	/// <summary>
	/// Years away from the current year; starts at 0 and moves by one each time monthCounter wraps
	/// past 11 or below 0.
	/// </summary>
	private int yearCounter;

	/// <summary>
	/// Zero-based month shown in the header, starting on today's month, e.g. 4 when today is in
	/// May.
	/// </summary>
	private int monthCounter = DateTime.Now.Month - 1;
	
	/// <summary>
	/// First day of the displayed month; the grid is drawn from it.
	/// </summary>
	private DateTime iMonth;
	/// <summary>
	/// Cursor that CreateCalendar walks one day at a time through iMonth's month.
	/// </summary>
	private DateTime curDisplay;
	void Awake()
	{
		Months = Words.Months;
		GameObject.Find("Mon0").GetComponent<UILabel>().text = Words.mon;
		GameObject.Find("Tue0").GetComponent<UILabel>().text = Words.tue;
		GameObject.Find("Wed0").GetComponent<UILabel>().text = Words.wed;
		GameObject.Find("Thu0").GetComponent<UILabel>().text = Words.thu;
		GameObject.Find("Fri0").GetComponent<UILabel>().text = Words.fri;
		GameObject.Find("Sat0").GetComponent<UILabel>().text = Words.sat;
		GameObject.Find("Sun0").GetComponent<UILabel>().text = Words.sun;
	}
	
	void Start()
	{
		// Cells are filled row by row, Monday first, so index = 7 * (row - 1) + column; Fri3 is 7
		// * 2 + 4 = 18.
		DayLabels = new UILabel[42];

    DayLabels[0] = GameObject.Find("Mon1").GetComponent<UILabel>();
    DayLabels[1] = GameObject.Find("Tue1").GetComponent<UILabel>();
    DayLabels[2] = GameObject.Find("Wed1").GetComponent<UILabel>();
    DayLabels[3] = GameObject.Find("Thu1").GetComponent<UILabel>();
    DayLabels[4] = GameObject.Find("Fri1").GetComponent<UILabel>();
    DayLabels[5] = GameObject.Find("Sat1").GetComponent<UILabel>();
    DayLabels[6] = GameObject.Find("Sun1").GetComponent<UILabel>();
                                         
    DayLabels[7] = GameObject.Find("Mon2").GetComponent<UILabel>();
    DayLabels[8] = GameObject.Find("Tue2").GetComponent<UILabel>();
    DayLabels[9] = GameObject.Find("Wed2").GetComponent<UILabel>();
    DayLabels[10] = GameObject.Find("Thu2").GetComponent<UILabel>();
    DayLabels[11] = GameObject.Find("Fri2").GetComponent<UILabel>();
    DayLabels[12] = GameObject.Find("Sat2").GetComponent<UILabel>();
    DayLabels[13] = GameObject.Find("Sun2").GetComponent<UILabel>();
                                         
    DayLabels[14] = GameObject.Find("Mon3").GetComponent<UILabel>();
    DayLabels[15] = GameObject.Find("Tue3").GetComponent<UILabel>();
    DayLabels[16] = GameObject.Find("Wed3").GetComponent<UILabel>();
    DayLabels[17] = GameObject.Find("Thu3").GetComponent<UILabel>();
    DayLabels[18] = GameObject.Find("Fri3").GetComponent<UILabel>();
    DayLabels[19] = GameObject.Find("Sat3").GetComponent<UILabel>();
    DayLabels[20] = GameObject.Find("Sun3").GetComponent<UILabel>();
                                          
    DayLabels[21] = GameObject.Find("Mon4").GetComponent<UILabel>();
    DayLabels[22] = GameObject.Find("Tue4").GetComponent<UILabel>();
    DayLabels[23] = GameObject.Find("Wed4").GetComponent<UILabel>();
    DayLabels[24] = GameObject.Find("Thu4").GetComponent<UILabel>();
    DayLabels[25] = GameObject.Find("Fri4").GetComponent<UILabel>();
    DayLabels[26] = GameObject.Find("Sat4").GetComponent<UILabel>();
    DayLabels[27] = GameObject.Find("Sun4").GetComponent<UILabel>();
                                          
    DayLabels[28] = GameObject.Find("Mon5").GetComponent<UILabel>();
    DayLabels[29] = GameObject.Find("Tue5").GetComponent<UILabel>();
    DayLabels[30] = GameObject.Find("Wed5").GetComponent<UILabel>();
    DayLabels[31] = GameObject.Find("Thu5").GetComponent<UILabel>();
    DayLabels[32] = GameObject.Find("Fri5").GetComponent<UILabel>();
    DayLabels[33] = GameObject.Find("Sat5").GetComponent<UILabel>();
    DayLabels[34] = GameObject.Find("Sun5").GetComponent<UILabel>();
                                          
    DayLabels[35] = GameObject.Find("Mon6").GetComponent<UILabel>();
    DayLabels[36] = GameObject.Find("Tue6").GetComponent<UILabel>();
    DayLabels[37] = GameObject.Find("Wed6").GetComponent<UILabel>();
    DayLabels[38] = GameObject.Find("Thu6").GetComponent<UILabel>();
    DayLabels[39] = GameObject.Find("Fri6").GetComponent<UILabel>();
    DayLabels[40] = GameObject.Find("Sat6").GetComponent<UILabel>();
    DayLabels[41] = GameObject.Find("Sun6").GetComponent<UILabel>();



					// The header must be found before CreateMonths writes to it.
					HeaderLabel = GameObject.Find("MonthLabel").GetComponent<UILabel>();
					CreateMonths();
					CreateCalendar();
	}
	
	private void CreateMonths()
	{
		// Starting on day 1 lets CreateCalendar read the weekday the month opens on.
		iMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
			
	  HeaderLabel.text = Months[(DateTime.Now.Month - 1)] + " " + DateTime.Now.Year;
	}
	
	private void CreateCalendar()
	{
		curDisplay = iMonth;

		// DayOfWeek counts Sunday as 0, so it is shifted to put Monday in column 0 as the labels do.
		int days = ((int)curDisplay.DayOfWeek + 6) % 7;
		// Stops once AddDays moves into the next month, so only iMonth's days are written; a month
		// opening on Sunday puts day 1 at index 6, and a 31-day one ends at index 36.
		while (curDisplay.Month == iMonth.Month)
		{
	
      DayLabels[days].text = curDisplay.Day.ToString();
			curDisplay = curDisplay.AddDays(1);
			days++;
		}
	}
	
 public void nextMonth()
	{
		// Wraps December (11) to January (0) and carries one year, so the header year is the
		// current year plus yearCounter.
		monthCounter++;

 		if (monthCounter > 11)
		{
			monthCounter = 0;
			yearCounter ++;
		}
		 
		HeaderLabel.text = Months[monthCounter] + " " + (DateTime.Now.Year+yearCounter);

		// Clearing first removes numbers from the previous month in cells the new month does not
		// reach.
		clearLabels();
		// AddMonths keeps day 1 and rolls the year itself, so iMonth stays the first of the new
		// month.
		iMonth = iMonth.AddMonths(1);
		CreateCalendar();
 	}

 	public void previousMonth()
	{
		// Mirrors nextMonth: January (0) wraps to December (11) and yearCounter drops by one.
		monthCounter--;

 		if (monthCounter < 0)
		{
 			monthCounter = 11;
			yearCounter -=1;
		}
		 
		HeaderLabel.text = Months[monthCounter] + " " + (DateTime.Now.Year+yearCounter);

		clearLabels();
		iMonth = iMonth.AddMonths(-1);
		CreateCalendar();
 	}
 	 /// <summary>
 	 /// Blanks all 42 cells by setting their text to null; nothing else about the cells changes.
 	 /// </summary>
 	 private void clearLabels()
 {
  for (int i = 0; i < DayLabels.Length; i++)
  {
   DayLabels[i].text = null;
  }

}






}
