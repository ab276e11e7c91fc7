/*
 * Drives the day description screen's tab bar and day arrows. Each tab button turns itself yellow
 * and slides ScrollViewRoot to that tab's x position. LeftBut and RightBut step the shown date by
 * one day and reload that day's entry through DayDescrSaveButClick.loadDayData. The sprites and
 * the date are static, so every button instance shares them.
 */
using UnityEngine;

public class PanelTabsButClick : MonoBehaviour 
{
	private static UISprite feelBut;
	private static UISprite notBut;
	private static UISprite othBut;
	private static UISprite sympBut;
	private static GameObject root;
	public static UILabel mLabel;
	/// <summary>
	/// These hold the day being viewed, and DayDescrSaveButClick reads them to build its save key.
	/// </summary>
	public static int d;
	public static int m;
	public static int y;

	private static System.DateTime time;
	
	void Start () 
	{
		mLabel = GameObject.Find("DateLabel").GetComponent<UILabel>();
		d = CalendarDayClick.curDay;
		m = CalendarDayClick.curMonth;
		y = CalendarDayClick.curYear;

		// The DateTime constructor throws if the day copied from CalendarDayClick is not a real
		// date.
		time = new System.DateTime(y, m, d);

		feelBut = GameObject.Find("MoodBut").GetComponent<UISprite>();
		notBut = GameObject.Find("NoteBut").GetComponent<UISprite>();
		notBut.color = Color.yellow;
		othBut = GameObject.Find("OtherBut").GetComponent<UISprite>();
		sympBut = GameObject.Find("SymptomsBut").GetComponent<UISprite>();

		root = GameObject.Find("ScrollViewRoot");
		// The note tab starts selected, so the root starts at its x of 500. The other tabs use
		// symptoms 0, mood -500 and other -1000.
		LeanTween.moveLocalX(root, 500, 0.5f).setEase(LeanTweenType.easeOutSine);

		mLabel.text = d.ToString() + " " + CalendarDayClick.Months[m-1] + " " + y.ToString();
	}
	   
	void Update () 
	{
	}
	
	void OnClick ()
	{
		if (name.Equals("MoodBut"))
		{
			feelBut.color = Color.yellow;
			notBut.color = Color.white;
			othBut.color = Color.white;
			sympBut.color = Color.white;

			LeanTween.moveLocalX(root, -500, 0.5f).setEase(LeanTweenType.easeOutSine);
		}
		else if (name.Equals("NoteBut"))
		{
			feelBut.color = Color.white;
			notBut.color = Color.yellow;
			othBut.color = Color.white;
			sympBut.color = Color.white;
			
			LeanTween.moveLocalX(root, 500, 0.5f).setEase(LeanTweenType.easeOutSine);
		}
		else if (name.Equals("OtherBut"))
		{
			feelBut.color = Color.white;
			notBut.color = Color.white;
			othBut.color = Color.yellow;
			sympBut.color = Color.white;
			
			LeanTween.moveLocalX(root, -1000, 0.5f).setEase(LeanTweenType.easeOutSine);
		}
		else if (name.Equals("SymptomsBut"))
		{
			feelBut.color = Color.white;
			notBut.color = Color.white;
			othBut.color = Color.white;
			sympBut.color = Color.yellow;
			
			LeanTween.moveLocalX(root, 0, 0.5f).setEase(LeanTweenType.easeOutSine);
		}
		else if (name.Equals("LeftBut"))
		{
			// AddDays carries across month and year ends, so day 1 of month 3 steps back to the
			// last day of month 2.
			time = new System.DateTime(y, m, d);
			time = time.AddDays(-1);
			y = time.Year;
			m = time.Month;
			d = time.Day;

			// Stored data loads before the label is updated, and the key uses the same formula as
			// DayDescrSaveButClick.makeKey.
			DayDescrSaveButClick.loadDayData(makeKey(y, m, d));

			mLabel.text = d.ToString() + " " + CalendarDayClick.Months[m-1] + " " + y.ToString();
		}
		else if (name.Equals("RightBut"))
		{
			time = new System.DateTime(y, m, d);
			time = time.AddDays(1);
			y = time.Year;
			m = time.Month;
			d = time.Day;
			
			DayDescrSaveButClick.loadDayData(makeKey(y, m, d));

			mLabel.text = d.ToString() + " " + CalendarDayClick.Months[m-1] + " " + y.ToString();
		}
	}

	int makeKey (int y, int m, int d)
	{
		return y * 10000 + m * 100 + d;
	}
}
