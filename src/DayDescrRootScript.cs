/*
 * Sets up the day description scene. Awake writes a string from Words into each named label, Start
 * plays the scene's opening animation, and toMenu and toCalendar leave by loading another scene.
 * Awake also hands the month-name list to CalendarDayClick, where PanelTabsButClick reads it for
 * its date label.
 */
using UnityEngine;

public class DayDescrRootScript : MonoBehaviour 
{
	/// <summary>
	/// Labels are found by GameObject name, so a renamed object makes Find return null and the
	/// GetComponent call throw. Awake runs before any Start in the scene, so these texts are set
	/// before other scripts read them.
	/// </summary>
	void Awake()
	{
		GameObject.Find("BackButLabel").GetComponent<UILabel>().text = Words.menu;
		GameObject.Find("CalendarButLabel").GetComponent<UILabel>().text = Words.calendar;
		GameObject.Find("SaveButLabel").GetComponent<UILabel>().text = Words.save;
		GameObject.Find("SaveLabel").GetComponent<UILabel>().text = Words.saved;
		GameObject.Find("NoteLabel").GetComponent<UILabel>().text = Words.note;
		GameObject.Find("SymptomsLabel").GetComponent<UILabel>().text = Words.symptoms;
		GameObject.Find("MoodLabel").GetComponent<UILabel>().text = Words.mood;
		GameObject.Find("OtherLabel").GetComponent<UILabel>().text = Words.other;
		GameObject.Find("LabelTop").GetComponent<UILabel>().text = Words.your_comment;
		GameObject.Find("LabelBot").GetComponent<UILabel>().text = Words.max_length_140_symbols;

		// Item01Label to Item10Label take ten symptom strings, and Item101Label to Item113Label
		// take thirteen mood strings.
		GameObject.Find("Item01Label").GetComponent<UILabel>().text = Words.rash;
		GameObject.Find("Item02Label").GetComponent<UILabel>().text = Words.headache;
		GameObject.Find("Item03Label").GetComponent<UILabel>().text = Words.abdominal_pain;
		GameObject.Find("Item04Label").GetComponent<UILabel>().text = Words.bloating;
		GameObject.Find("Item05Label").GetComponent<UILabel>().text = Words.diarrhea;
		GameObject.Find("Item06Label").GetComponent<UILabel>().text = Words.arthralgia;
		GameObject.Find("Item07Label").GetComponent<UILabel>().text = Words.myalgia;
		GameObject.Find("Item08Label").GetComponent<UILabel>().text = Words.nausea;
		GameObject.Find("Item09Label").GetComponent<UILabel>().text = Words.bleeding;
		GameObject.Find("Item10Label").GetComponent<UILabel>().text = Words.gluttony;

		GameObject.Find("Item101Label").GetComponent<UILabel>().text = Words.angry;
		GameObject.Find("Item102Label").GetComponent<UILabel>().text = Words.concerned;
		GameObject.Find("Item103Label").GetComponent<UILabel>().text = Words.calm;
		GameObject.Find("Item104Label").GetComponent<UILabel>().text = Words.sure;
		GameObject.Find("Item105Label").GetComponent<UILabel>().text = Words.confused;
		GameObject.Find("Item106Label").GetComponent<UILabel>().text = Words.depressing;
		GameObject.Find("Item107Label").GetComponent<UILabel>().text = Words.tired;
		GameObject.Find("Item108Label").GetComponent<UILabel>().text = Words.split;
		GameObject.Find("Item109Label").GetComponent<UILabel>().text = Words.forgetful;
		GameObject.Find("Item110Label").GetComponent<UILabel>().text = Words.rude;
		GameObject.Find("Item111Label").GetComponent<UILabel>().text = Words.crabby;
		GameObject.Find("Item112Label").GetComponent<UILabel>().text = Words.carotid;
		GameObject.Find("Item113Label").GetComponent<UILabel>().text = Words.emotional;

		// The temperature caption gets a colon appended here, while the weight caption is used as
		// stored.
		GameObject.Find("TempDLabel").GetComponent<UILabel>().text = Words.body_temperature + ":";
		GameObject.Find("WeightDLabel").GetComponent<UILabel>().text = Words.weight_kg;
		// Months is read at index month minus one, so Months2 needs twelve names in calendar
		// order. It must be set here, before PanelTabsButClick.Start formats its date label.
		CalendarDayClick.Months = Words.Months2;
	}
	
	void Start () 
	{
		GetComponent<Animation>().Play("DayDescrLoad");
	}
	
	void Update ()
	{
	}
	
	void toMenu ()
	{
		Application.LoadLevel("main_scene");
	}
	
	void toCalendar ()
	{
		Application.LoadLevel("calendar");
	}
}
