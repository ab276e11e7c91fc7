/*
 * Runs each day cell of the calendar grid, and all cells share static state for the selected date
 * and for touch handling. A short tap selects a cell: every grid label goes back to white, the
 * tapped one is tinted, the date fields are updated and that date's stored note is shown. Holding
 * a non-blank cell for 0.2 s opens the note panel instead. Notes come from the PlayerPrefsX string
 * array "Notes", read as pairs of date text and note text.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

public class CalendarDayClick : MonoBehaviour {
	
	public static UILabel curLabel;
	public static int curKey;
	
	public static int curDay = System.DateTime.Now.Day;
	public static int curMonth = System.DateTime.Now.Month;
	public static int curYear = System.DateTime.Now.Year;
	
	private static bool isPressed = false;
	private static bool locked = false;
	private static bool isCurDay = false;
	
	public static bool isChosen = false;
	
	public static UILabel comment;
	public static UILabel temp;
	public static UILabel weight;
	
	public static UISprite moodSmile;
	
	public static UISprite symptomsSmile1;
	public static UISprite symptomsSmile2;
	public static UISprite symptomsSmile3;
	
	public static UILabel descr;
	
	public static string chosenDay;
	public static string chosenDate;
	
	public static string[] Months = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December"}; 
	
	/// <summary>
	/// Takes Words.Months2 by reference, so it holds the localized array only if Words' Awake has
	/// already run; before that, Words.Months2 is still null.
	/// </summary>
	void Awake () {
		Months = Words.Months2;
	}
	
	void Start () {
		loadDayData(makeKey(curYear, curMonth, curDay));
	}
	
	void Update () {

	}
	
	/// <summary>
	/// A press starts one 0.2 s timer. A release, or a press that arrives while locked, clears the
	/// lock. When the timer ends it reads isPressed to tell a hold from a tap.
	/// </summary>
	void OnPress(bool pressed) {
		isPressed = pressed;
		
		if (pressed && !locked){
			locked = true;
			StartCoroutine(wait());
		} else {
			locked = false;
		}
	}
	
	/// <summary>
	/// Acts only if the cell is still held when the wait ends. Unlike OnClick, it leaves the
	/// selected date and the cell colours unchanged.
	/// </summary>
	IEnumerator wait() {
		yield return new WaitForSeconds(0.2f);
		
		if (isPressed) {
			if (GetComponentInChildren<UILabel>().text != string.Empty)
			{
				isChosen = true;
				
				chosenDay = GetComponentInChildren<UILabel>().text;
				chosenDate = GameObject.Find("l_month").GetComponent<UILabel>().text;
				
				string fullDate = chosenDay + " " + chosenDate;
				
				string[] Notes = PlayerPrefsX.GetStringArray("Notes");
				bool isExisted = false;
				for (int i = 0; i < Notes.Length; i += 2)
				{
					// The key is the day text followed by the l_month label text, for example "5
					// March 2024", at an even index. If the same date appears more than once, the
					// last matching pair wins.
					if (Notes[i] == fullDate)
					{
						isExisted = true;
						GameObject.Find("Comment").GetComponent<UIInput>().value = Notes[i+1];
						GameObject.Find("l_comment").GetComponent<UILabel>().text = Notes[i+1];
					}
				}
				if (isExisted == false)
					GameObject.Find("l_comment").GetComponent<UILabel>().text = string.Empty;
				
				GameObject.Find("l_date").GetComponent<UILabel>().text = chosenDay + " " + chosenDate ;
				
				// NotePanel slides to local x 0 and CalendarPanel to local x -500, both over 0.3
				// s.
				LeanTween.moveLocalX(GameObject.Find("NotePanel"), 0, 0.3f).setEase(LeanTweenType.easeInSine);
				
				LeanTween.moveLocalX(GameObject.Find("CalendarPanel"), -500, 0.3f).setEase(LeanTweenType.easeInSine);
				
				CalendarRootScript.isMainScene = false;
			}
		}
	}
	
	/// <summary>
	/// A short tap selects the cell. Blank cells are skipped, and so is the cell of the date selected
	/// last, or of today before anything has been selected.
	/// </summary>
	void OnClick() {
		
		// Example: with March 2024 shown and cell text "5", the key is 2024*10000 + 3*100 + 5 =
		// 20240305, which is compared with the key of the current selection.
		if (GetComponentInChildren<UILabel>().text != string.Empty && makeKey(CalendarMain2.iYear, CalendarMain2.curDisplay.AddMonths(-1).Month, Convert.ToInt32(GetComponentInChildren<UILabel>().text)) != makeKey(curYear, curMonth, curDay))
		{
			cleanColor();
			
			chosenDay = GetComponentInChildren<UILabel>().text;
			chosenDate = GameObject.Find("l_month").GetComponent<UILabel>().text;
			
			string fullDate = chosenDay + " " + chosenDate;
			
			GameObject.Find("l_date").GetComponent<UILabel>().text = chosenDay + " " + chosenDate ;
			
			curLabel = GetComponentInChildren<UILabel>();
			// Halfway between blue (0,0,1) and red (1,0,0) gives (0.5, 0, 0.5), the selection tint
			// that cleanColor later turns back to white.
			curLabel.color = Color.Lerp(Color.blue, Color.red, 0.5f);
			curDay = Convert.ToInt32(curLabel.text);
			
			// curDisplay is the first day of the month after the one shown, December's included.
			curMonth = CalendarMain2.curDisplay.AddMonths(-1).Month;
			curYear = CalendarMain2.iYear;
			
			curKey = makeKey(curYear, curMonth, curDay);
			loadDayData(curKey);
			
			//read from comments array
			string[] Notes = PlayerPrefsX.GetStringArray("Notes");
			bool isExisted = false;
			for (int i = 0; i < Notes.Length; i += 2)
			{
					if (Notes[i] == fullDate)
					{
						isExisted = true;
						GameObject.Find("l_comment").GetComponent<UILabel>().text = Notes[i+1];
						GameObject.Find("Comment").GetComponent<UIInput>().value = Notes[i+1];
					}
			}
			if (isExisted == false)
			{
				GameObject.Find("l_comment").GetComponent<UILabel>().text = string.Empty;
				GameObject.Find("Comment").GetComponent<UIInput>().value = string.Empty;	
			}
		}
		

	}
	
	public static void cleanColor()
	{
		// Walks the cell objects named "1_1" to "6_7": six rows of seven, 42 cells in all.
		for (int i = 1; i < 7; i++)
		{
			for (int j = 1; j < 8; j++)
			{
				UILabel locLabel = GameObject.Find(i.ToString() + "_" + j.ToString()).GetComponentInChildren<UILabel>();
				if (locLabel.color != Color.white)
				{
					locLabel.color = Color.white;
				}
			}
		}
	}
	
	/// <summary>
	/// Example: 2024, 3, 5 gives 20240305. With months 1–12 and days 1–31, the keys sort in date
	/// order.
	/// </summary>
	int makeKey (int y, int m, int d)
	{
		return y * 10000 + m * 100 + d;
	}
	
	void loadDayData (int key)
	{
		
	}
}
