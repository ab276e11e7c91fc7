/*
 * Opens the note for a clicked calendar day. OnClick stores the chosen day and month in
 * CalendarDayClick's static fields and looks the day up in the Notes array saved through
 * PlayerPrefsX. It then shows the note or clears the fields, and slides the note panel in while
 * the calendar panel slides out.
 */
using UnityEngine;

public class show_note : MonoBehaviour
{
	public string curDate;
	public string curDay;
	public static string chosenDate;
	public static string chosenDay = null;
	public static bool isChosen;


	// Use this for initialization
	void  Start ()
	{
		
	}
	
	// Update is called once per frame
	void  Update ()
	{
		
	}
	
	void  OnClick ()
	{
		// The chosen day is overwritten only when no day is already chosen, so an earlier choice
		// is kept.
		if (! CalendarDayClick.isChosen)
		{
			CalendarDayClick.chosenDay = System.Convert.ToString(CalendarDayClick.curDay);
		}
		
		CalendarDayClick.chosenDate = GameObject.Find("l_month").GetComponent<UILabel>().text;
		chosenDate = GameObject.Find("l_month").GetComponent<UILabel>().text;
		
		string noteNameHelp = CalendarDayClick.curDay +" "+ chosenDate;
		string[] Notes = PlayerPrefsX.GetStringArray("Notes");
		bool find = false;
		
		// Keys sit at the even indices, so a note with the text of a key is never taken for one.
		for (int i=0; i<Notes.Length; i+=2) 
		{
			// On a match the next odd entry holds the note text. The loop does not stop there, so
			// the last matching key wins.
			if (Notes[i]==noteNameHelp)
			{
				find = true;
				GameObject.Find("l_comment").GetComponent<UILabel>().text = Notes[i+1];
				GameObject.Find("Comment").GetComponent<UIInput>().value = Notes[i+1];
			} 
		}
		// Clearing both fields keeps a previous day's note from staying on screen.
		if (!find) 
		{
			GameObject.Find("l_comment").GetComponent<UILabel>().text = string.Empty;
			GameObject.Find("Comment").GetComponent<UIInput>().value = string.Empty;
		}
		
		GameObject.Find("l_date").GetComponent<UILabel>().text = CalendarDayClick.chosenDay+" "+CalendarDayClick.chosenDate;
		LeanTween.moveLocalX(GameObject.Find("NotePanel"), 0, 0.3f).setEase(LeanTweenType.easeInSine);
		LeanTween.moveLocalX(GameObject.Find("CalendarPanel"), -500, 0.3f).setEase(LeanTweenType.easeInSine);
		CalendarRootScript.isMainScene=false;
	}
	
	
	public void showNote ()
	{
		
	}
}
