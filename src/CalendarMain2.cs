/*
 * Draws a 42-cell month grid, steps it by month, and keeps per-day notes through PlayerPrefsX
 * under the key "Notes". Notes are one flat string array of pairs: an even index holds a date
 * label's text and the next odd index its comment. Nearly everything is static, so the month
 * buttons and note handlers call in without a reference and all share iMonth, iYear and the
 * counters. Start caches the day labels, resets the counters to today and draws; CreateCalendar
 * then parses the stored dates through CheckExist into the NewArrDay, NewArrMonth and NewArrYear
 * arrays and raises the child sprite depth of days that have a note. SaveNote and DeleteNote
 * rewrite the array, resize those three arrays to the new pair count and redraw.
 */
using UnityEngine;
using System;

public class CalendarMain2 : MonoBehaviour
{
	/// <summary>
	/// Static, so the grid cached by the latest Start is what every static method uses; index = 7 *
	/// (row - 1) + column with Monday as column 0.
	/// </summary>
	public static UILabel[] DayLabels;
	
	public static UILabel HeaderLabel;
	
	/// <summary>
	/// Set to the current year plus yearCounter and compared with today's year to decide the
	/// highlight.
	/// </summary>
	public static int iYear;
	
	/// <summary>
	/// First day of the displayed month; the comparisons use only its Month, taking the year from
	/// iYear.
	/// </summary>
	private static DateTime iMonth;
	public static DateTime curDisplay;
	private static string noteText;
		/// <summary>
		/// Defaults replaced in Start by Words.Months; ConvertMonth and the header both index this
		/// array, so stored dates must use the same names.
		/// </summary>
		private static string[] Months = new string[] {
		"January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December"
	};
	/// <summary>
	/// Static initialisers run once per type, so Start resets this and yearCounter on every load.
	/// </summary>
	private static int monthCounter = DateTime.Now.Month - 1;
	private static int yearCounter = 0;
		
	/// <summary>
	/// Read when the class is first used; its length sizes the three parse arrays at one slot per
	/// date/comment pair, e.g. 6 strings give 3 slots.
	/// </summary>
	public static string[] Notes = PlayerPrefsX.GetStringArray("Notes");
	public static string[] NewArrDay =  new string[Notes.Length / 2];
	public static string[] NewArrMonth =  new string[Notes.Length / 2];
	public static string[] NewArrYear =  new string[Notes.Length / 2];
	
	/// <summary>
	/// Runs each frame: scans every tagged day button and gives the one showing today's day number
	/// the selected sprite, but only while the grid shows today's month and year. It only sets the
	/// sprite; resetting is left to the month handlers.
	/// </summary>
	void Update()
	{
		GameObject[] calendarButtons = GameObject.FindGameObjectsWithTag("dayButton");

		for (int i = 0; i < calendarButtons.Length; i++)
		{
			if(calendarButtons[i].GetComponentInChildren<UILabel>().text == DateTime.Now.Day.ToString())
			{
				if(iMonth.Month == DateTime.Now.Month)
				{
					if(iYear == DateTime.Now.Year)
					{
						calendarButtons[i].GetComponent<UISprite>().spriteName = "select_field";
					}
				}
			}
		}
	}
	
	void Start()
	{


		Months = Words.Months;
		// A new array each Start, filled with labels found in the scene now loaded.
		DayLabels = new UILabel[42];
		
		GameObject.Find("SaveLabel").GetComponent<UILabel>().text = Words.saved;
		GameObject.Find("DeletedLabel").GetComponent<UILabel>().text = Words.deleted;
		GameObject.Find("l_your_note").GetComponent<UILabel>().text = Words.your_note;
		
		GameObject.Find("Mon0").GetComponent<UILabel>().text = Words.mon;
		GameObject.Find("Tue0").GetComponent<UILabel>().text = Words.tue;
		GameObject.Find("Wed0").GetComponent<UILabel>().text = Words.wed;
		GameObject.Find("Thu0").GetComponent<UILabel>().text = Words.thu;
		GameObject.Find("Fri0").GetComponent<UILabel>().text = Words.fri;
		GameObject.Find("Sat0").GetComponent<UILabel>().text = Words.sat;
		GameObject.Find("Sun0").GetComponent<UILabel>().text = Words.sun;
		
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

		// Each load starts the counters on today's month, as CreateMonths does iMonth and l_month.
		monthCounter = DateTime.Now.Month - 1;
		yearCounter = 0;
		iYear = DateTime.Now.Year + yearCounter;
		
		// Cleared first so the cells start blank and white before CreateMonths and CreateCalendar
		// draw.
		clearLabels();
		CreateMonths();
		CreateCalendar();
	}
	
	private static void CreateMonths()
	{

		for (int i = 0; i < 12; i++)
		{
			iMonth = new DateTime(2000, (i + 1), 1);
		}
		// iMonth ends as the first of today's month, the same month and year the l_month header
		// shows.
		iMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

	  GameObject.Find("l_month").GetComponent<UILabel>().text = Months[(DateTime.Now.Month - 1)] + " " + DateTime.Now.Year;
	}

	/// <summary>
	/// Maps a name from Months to 1..12 by exact, case-sensitive match; any other text gives 0,
	/// which matches no month in CreateCalendar.
	/// </summary>
	public static int ConvertMonth(string month)
	{
		if (month == Months[0])
			return 1;
		if(month == Months[1])
			return 2;
		if(month == Months[2])
			return 3;
		if(month == Months[3])
			return 4;
		if(month == Months[4])
			return 5;
		if(month == Months[5])
			return 6;
		if(month == Months[6])
			return 7;
		if(month == Months[7])
			return 8;
		if(month == Months[8])
			return 9;
		if(month == Months[9])
			return 10;
		if(month == Months[10])
			return 11;
		if(month == Months[11])
			return 12;
		
		return 0;
	}

	/// <summary>
	/// Stored dates are expected as three space-separated parts: day, month name, year; this
	/// returns the first part, and a string with no space makes the later parsers throw on the
	/// index.
	/// </summary>
	public static string ParseDay(string date)
	{
	string[] parse = date.Split(' ');

		return parse[0];
	}
	
		/// <summary>
		/// The second part, the month name that ConvertMonth turns into a number.
		/// </summary>
		public static string ParseMonth(string date)
	{
	string[] parse = date.Split(' ');

		return parse[1];
	}
	
		/// <summary>
		/// The third part, the year text that CreateCalendar parses with Convert.ToInt32.
		/// </summary>
		public static string ParseYear(string date)
	{
	string[] parse = date.Split(' ');

		return parse[2];
	}

	/// <summary>
	/// Reads the stored array again and walks only the even indices, the dates, parsing each into
	/// slot i / 2 of NewArrDay, NewArrMonth and NewArrYear; comments are skipped. Those arrays must
	/// already be sized to the pair count, which the field initialisers, SaveNote and DeleteNote
	/// do.
	/// </summary>
	public static void  CheckExist()
	{
	
		string[] arrNotes = PlayerPrefsX.GetStringArray("Notes");
		
		Debug.Log(arrNotes.Length);
				int count = 0;
		if(arrNotes.Length != 0)
		{
			for (int i = 0; i < arrNotes.Length; i+=2)
			{
				Debug.Log("Notes: " + arrNotes.Length);
				Debug.Log("NewArrDay: " + NewArrDay.Length );
				Debug.Log("NewArrMonth: " + NewArrMonth.Length);
				Debug.Log("NewArrYear: " + NewArrYear.Length);

				NewArrDay[count] = CalendarMain2.ParseDay(arrNotes[i]);
				NewArrMonth[count] = CalendarMain2.ParseMonth(arrNotes[i]);
				NewArrYear[count] = CalendarMain2.ParseYear(arrNotes[i]);
				count++;
			}
			Debug.Log("Notes: " + arrNotes.Length);
				Debug.Log("NewArrDay: " + NewArrDay.Length );
				Debug.Log("NewArrMonth: " + NewArrMonth.Length);
				Debug.Log("NewArrYear: " + NewArrYear.Length);
		}
	
	}
	
	private static void CreateCalendar()
	{
		string[] arrNotes = PlayerPrefsX.GetStringArray("Notes");
		curDisplay = iMonth;

		// GetDays gives 1 for Monday up to 7 for Sunday, so ind = days - 1 puts day 1 in its
		// column: a month opening on Wednesday starts at index 2.
		int days = GetDays(curDisplay.DayOfWeek);
		int ind = 0;
		if(days > 0)
		{
			ind = days - 1;
		}
		else
		{
			ind = days;
		}
		// The stored dates must be parsed before the marking loop below reads the NewArr arrays.
		CheckExist();
		GameObject[] notes = GameObject.FindGameObjectsWithTag("labelNote");
		while (curDisplay.Month == iMonth.Month)
		{
      DayLabels[ind].text = curDisplay.Day.ToString();
			// The cell's sprite sits on the label's parent, found by name; it becomes
			// "select_field" only when the label shows today's number in today's month and year.
			UISprite sprite = GameObject.Find(DayLabels[ind].parent.name).GetComponent<UISprite>();
	
			if(DayLabels[ind].text == DateTime.Now.Day.ToString())
			{
				if(iMonth.Month == DateTime.Now.Month)
				{
					if(iYear == DateTime.Now.Year)
					{
						sprite.spriteName = "select_field";
					}
				}
			}
			curDisplay = curDisplay.AddDays(1);
			ind++;
		}

		// Every day label's child sprite first drops to depth -1, then those on noted days rise to
		// 30, so raised sprites from the previous month do not remain.
		GameObject[] dayLabels = GameObject.FindGameObjectsWithTag("dayLabel");
		for (int i = 0; i < dayLabels.Length; i++)
		{
			dayLabels[i].GetComponentInChildren<UISprite>().depth = -1;

		}
		
		
		for (int j = 0; j < NewArrMonth.Length; j++)
		{

			// A pair matches when its month name converts to the displayed month and its year text
			// to iYear; its day is then compared as text, so "5" matches only a label reading "5".
			if(ConvertMonth(NewArrMonth[j]) == iMonth.Month && Convert.ToInt32(NewArrYear[j]) == iYear)
			{
				for (int i = 0; i < dayLabels.Length; i++)
				{
					if(dayLabels[i].GetComponent<UILabel>().text == NewArrDay[j])
						{
					dayLabels[i].GetComponentInChildren<UISprite>().depth= 30;
						}
				}
			}
		
		}
		
		// With fewer than two stored strings there is no complete pair, so all child sprites
		// return to -1 whatever the loop above did.
		if(arrNotes.Length < 2)
		{
			for (int i = 0; i < dayLabels.Length; i++)
			{
				dayLabels[i].GetComponentInChildren<UISprite>().depth= -1;
	
			}
		}
	}
	
 /// <summary>
 /// Advances one month: wraps the counter past December into the next year, rewrites the header,
 /// clears and redraws, then sets each day button to "select_field" if it shows today in today's
 /// month and year and to "Date_field" otherwise.
 /// </summary>
 public static void nextMonth()
	{
		monthCounter++;

 		if (monthCounter > 11)
		{
			monthCounter = 0;
			yearCounter ++;
		}	
		iYear = DateTime.Now.Year + yearCounter;

		 GameObject.Find("l_month").GetComponent<UILabel>().text = (Months[monthCounter] + " " + iYear);
		
		clearLabels();
		// AddMonths keeps day 1 and rolls the year, keeping iMonth in step with the counters.
		iMonth = iMonth.AddMonths(1);
		
		Debug.Log(iMonth );
		
		CreateCalendar();
		
		  // Unlike Update, this pass also resets the other buttons, removing the highlight from
		  // the month before.
		  GameObject[] calendarButtons = GameObject.FindGameObjectsWithTag("dayButton");

		for (int i = 0; i < calendarButtons.Length; i++)
		{
			if(calendarButtons[i].GetComponentInChildren<UILabel>().text == DateTime.Now.Day.ToString())
			{
				if(iMonth.Month == DateTime.Now.Month)
				{
					if(iYear == DateTime.Now.Year)
					{
						Debug.Log(iMonth.Month);
						calendarButtons[i].GetComponent<UISprite>().spriteName = "select_field";
						continue;
					}
				}
			}
			calendarButtons[i].GetComponent<UISprite>().spriteName = "Date_field";
		}
		
		CalendarDayClick.cleanColor();
 	}

	
	/// <summary>
	/// Monday-first numbering 1..7; the default branch runs only for a value outside the seven enum
	/// members.
	/// </summary>
	private static int GetDays(DayOfWeek day)
	{
		switch (day)
		{
			case DayOfWeek.Monday:
				return 1;
			case DayOfWeek.Tuesday:
				return 2;
			case DayOfWeek.Wednesday:
				return 3;
			case DayOfWeek.Thursday:
				return 4;
			case DayOfWeek.Friday:
				return 5;
			case DayOfWeek.Saturday:
				return 6;
			case DayOfWeek.Sunday:
				return 7;
			default:
				throw new Exception("Unexpected DayOfWeek: " + day);
		}
	}
	
 	/// <summary>
 	/// Mirror of nextMonth: January wraps to December with yearCounter one lower, and the same
 	/// button pass follows the redraw.
 	/// </summary>
 	public static void previousMonth()
	{
		monthCounter--;

 		if (monthCounter < 0)
		{
 			monthCounter = 11;
			yearCounter --;
		}
		
iYear = DateTime.Now.Year + yearCounter;
		 GameObject.Find("l_month").GetComponent<UILabel>().text = (Months[monthCounter] + " " + iYear);

		clearLabels();
		iMonth = iMonth.AddMonths(-1);
		CreateCalendar();
 		
		    GameObject[] calendarButtons = GameObject.FindGameObjectsWithTag("dayButton");

		for (int i = 0; i < calendarButtons.Length; i++)
		{
			if(calendarButtons[i].GetComponentInChildren<UILabel>().text == DateTime.Now.Day.ToString())
			{
				if(iMonth.Month == DateTime.Now.Month)
				{
					if(iYear == DateTime.Now.Year)
					{
						Debug.Log(iMonth.Month);
						calendarButtons[i].GetComponent<UISprite>().spriteName = "select_field";
						continue;
					}
				}
			}
			calendarButtons[i].GetComponent<UISprite>().spriteName = "Date_field";
		}
		
		CalendarDayClick.cleanColor();
 	}
 	 /// <summary>
 	 /// Resets every cell: text to null, the parent sprite's tint to white, and a sprite named
 	 /// "white" back to "n"; other sprite names stay as they are.
 	 /// </summary>
 	 private static void clearLabels()
 {
  for (int i = 0; i < DayLabels.Length; i++)
  {
   DayLabels[i].text = null;
   UISprite sprite = GameObject.Find(DayLabels[i].parent.name).GetComponent<UISprite>();
   
		if(sprite.color != Color.white)
				sprite.color = Color.white;
		
		
		if(sprite.spriteName.Equals("white"))
				sprite.spriteName = "n";
  }
}

	// Saving process to local storage
	private static void Save(string date, string comment)
	{
		// Get array of Notes from LocalStorage
		string[] arrNotes = PlayerPrefsX.GetStringArray("Notes");
		// Get the count of existing notes
		int count = arrNotes.Length;

		// index matters only when exist is true; with no match it stays 0 and is not used.
		int index = 0;
		bool exist = false;

		// Check exist of current note date in array of Notes from LocalStorage
		for(int i = 0; i < arrNotes.Length; i += 2)
		{
			// No break, so the last match wins; only the dates, at the even indices, are compared.
			if(arrNotes[i] == date)
			{
				index = i;
				exist = true;
			}
		}
		Debug.Log( index);
		// Make array with old items

		string[] arrToStorage = new string[count];
		// When the date exists only its comment slot changes, so the array's length and order stay
		// as stored.
		for(int i = 0; i < count; i++)
		{
			arrToStorage[i] = arrNotes[i];
		}
			
		// Check Date exist or not
		if(exist)
		{
			// Edit new comment
			arrToStorage[index] = date;
			arrToStorage[index+1] = comment;
		}else
		{
			// Create new Array to save with two new Items
			arrToStorage = new string[count+2];
			for(int i = 0; i < count; i++)
			{
				arrToStorage[i] = arrNotes[i];
			}
			// Add this new note to existing array
			arrToStorage[count] = date;
			// With 4 stored strings the date lands at index 4 and this comment at 5, keeping dates
			// on even indices.
			arrToStorage[count+1] = comment;
		}
		
		// Save to LocalStorage
		PlayerPrefsX.SetStringArray("Notes", arrToStorage);
		
		// Read back only to log each stored string.
		arrNotes = PlayerPrefsX.GetStringArray("Notes");
		
		for(int i = 0; i < arrNotes.Length; i++)
		{
			Debug.Log(arrNotes[i]);
		}
		
	}
	
	// Get text from textField
	public static void SaveNote()
	{
		// Get current date
		string date = GameObject.Find("l_date").GetComponent<UILabel>().text;
		// Get current comment
		string comment = GameObject.Find("l_comment").GetComponent<UILabel>().text;
		
		
		// Read here only for its length in the log.
		string[] arrNotes = PlayerPrefsX.GetStringArray("Notes");
		Debug.Log(arrNotes.Length);
		// If comment is not empty field
		if(comment != string.Empty)
		{
			// Save current comment to LocalStorage		
			Save(date, comment);
			GameObject.Find("SaveLabel").animation.Play("SavedLabel");
			
			string[] get = PlayerPrefsX.GetStringArray("Notes");
			
			// Resized to the new pair count so CheckExist, reached through CreateCalendar below,
			// has one slot per stored date.
			NewArrDay =  new string[get.Length / 2];
			NewArrMonth =  new string[get.Length / 2];
			NewArrYear =  new string[get.Length / 2];

		}
		// The redraw runs whether or not a note was saved; an empty comment leaves storage
		// untouched but still refreshes the grid.
		CreateCalendar();
	}
	
	// Cleaning local storage from all the notes
	public static void UnSetLocalStorage()
	{
		// Storing an empty array removes every note pair.
		string[] arrToStorage = new string[0];
		PlayerPrefsX.SetStringArray("Notes", arrToStorage);
	}
	
	public static void DeleteNote()
	{
		GameObject.Find("l_comment").GetComponent<UILabel>().text = string.Empty;
		// Get current date
		string date = GameObject.Find("l_date").GetComponent<UILabel>().text;
		
		// Get array of Notes
		string[] arrNotesExisting = PlayerPrefsX.GetStringArray("Notes");
		// Two shorter only when the date is stored, so a day without a note keeps every entry.
		string[] arrNotes = new string[arrNotesExisting.Length - (Array.IndexOf(arrNotesExisting, date) < 0 ? 0 : 2)];
		
		// i counts only the strings kept, so it is always the next free slot in arrNotes.
		int i = 0;
		bool next = false;
		
		// Looping and find necessary date
		foreach (string s in arrNotesExisting)
		{
			// If find create array with exclude this date and comment
			if(s == date)
			{
				// The matching date is dropped, and next flags the string after it, its comment,
				// to be dropped too.
				next = true;
				Debug.Log(s);
			}
			else if(next) // if it's a comment then skip
			{
				next = false;
			}
			else // save on new array other notes
			{
				// A single stored string has no pair to keep, so the result becomes empty.
				if(arrNotesExisting.Length < 2)
				{
					arrNotes = new string[0];
				}
				else
				{
					arrNotes[i] = s;
				}
				i++;
			}
		}
		
		GameObject.Find("DeletedLabel").animation.Play("SavedLabel");
		// The rebuilt array is stored even when the date was absent, in which case it is a plain
		// copy.
		PlayerPrefsX.SetStringArray("Notes", arrNotes);
			
			string[] get = PlayerPrefsX.GetStringArray("Notes");
		Debug.Log(get.Length);
		
		// Resized the same way as in SaveNote before the redraw parses the dates again.
		NewArrDay =  new string[get.Length / 2];
		NewArrMonth =  new string[get.Length / 2];
		NewArrYear =  new string[get.Length / 2];
		
		CreateCalendar();
	}
}
