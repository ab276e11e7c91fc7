/*
 * Fills the main screen's labels, including those on the personal data panel, with strings from
 * Words.
 */
using UnityEngine;

public class PanelMidLabelScript : MonoBehaviour 
{
	private static System.DateTime nextDate;
	private static int daysLeft;

	/// <summary>
	/// Awake runs before any Start, so the texts are in place first. CycleDayLabel and
	/// DurationDayLabel get the same days string, and LabelPersonal and LabelPD get the same
	/// personal data string.
	/// </summary>
	void Awake()
	{
		GameObject.Find ("LabelTOP").GetComponent<UILabel>().text = Words.for_women_only;
		GameObject.Find ("LabelCalendar").GetComponent<UILabel>().text = Words.calendar;
		GameObject.Find ("LabelExit").GetComponent<UILabel>().text = Words.exit;
		GameObject.Find ("LabelNotes").GetComponent<UILabel>().text = Words.notes;
		GameObject.Find ("LabelPersonal").GetComponent<UILabel>().text = Words.personal_data;
		GameObject.Find ("LabelPD").GetComponent<UILabel>().text = Words.personal_data;
		GameObject.Find ("CycleTimeLabel").GetComponent<UILabel>().text = Words.cycle_time;
		GameObject.Find ("CycleDayLabel").GetComponent<UILabel>().text = Words.days;
		GameObject.Find ("FirstDayLabel").GetComponent<UILabel>().text = Words.first_day_of_the_last;
		GameObject.Find ("DurationTimeLabel").GetComponent<UILabel>().text = Words.duration_of_menstruation;
		GameObject.Find ("DurationDayLabel").GetComponent<UILabel>().text = Words.days;
		GameObject.Find ("SaveLabel").GetComponent<UILabel>().text = Words.save;
	}
	
	void Start () 
	{

	}
	
	void Update () 
	{

	}
}
