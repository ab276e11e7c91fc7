/*
 * Loads the saved cycle settings into static fields that UpDownButScript edits, and shows them in
 * five labels. If any saved value is missing or out of range, it uses today's date, a cycle of 20
 * and a duration of 4, and slides the panel open so they can be entered.
 */
using UnityEngine;

public class PersonalDataLoadScript : MonoBehaviour 
{
	public static int dd;
	public static int mm;
	public static int yy;
	public static int ccl;
	public static int dur;
	public static UILabel Day;
	public static UILabel Month;
	public static UILabel Year;
	public static UILabel Cycle;
	public static UILabel Duration;

		void Awake()
		{			
				// The panel starts at x = -700, the closed position that ExitButClick and
				// PersonalDataSaveClick also use.
				transform.localPosition = new Vector3(-700, 0);
				
				Day = GameObject.Find("DayLabel").GetComponent<UILabel>();
				Month = GameObject.Find("MonthLabel").GetComponent<UILabel>();
				Year = GameObject.Find("YearLabel").GetComponent<UILabel>();
				Cycle = GameObject.Find("CycleLabel").GetComponent<UILabel>();
				Duration = GameObject.Find("DurationLabel").GetComponent<UILabel>();
				
				// A missing key reads 0 and fails its check. The accepted ranges are year 1 to
				// 9998, month 1 to 12, day 1 to 31, cycle 15 to 50 and duration 1 to 10.
				if (PlayerPrefs.GetInt("menstry") > 0
						&& PlayerPrefs.GetInt("menstry") < 9999
						&& PlayerPrefs.GetInt("menstrm") > 0
						&& PlayerPrefs.GetInt("menstrm") < 13
						&& PlayerPrefs.GetInt("menstrd") > 0
						&& PlayerPrefs.GetInt("menstrd") < 32
						&& PlayerPrefs.GetInt("menstrccl") > 14
						&& PlayerPrefs.GetInt("menstrccl") < 51
						&& PlayerPrefs.GetInt("menstrdur") > 0
						&& PlayerPrefs.GetInt("menstrdur") < 11)
				{
						dd = PlayerPrefs.GetInt("menstrd");
						mm = PlayerPrefs.GetInt("menstrm");
						yy = PlayerPrefs.GetInt("menstry");
						ccl = PlayerPrefs.GetInt("menstrccl");
						dur = PlayerPrefs.GetInt("menstrdur");

			print ("dd_ " + yy + " " + mm + " " + dd + " " + ccl + " " + dur);
				}
				else
				{
						dd = System.DateTime.Now.Day;
						mm = System.DateTime.Now.Month;
						yy = System.DateTime.Now.Year;
						ccl = 20;
						dur = 4;

			LeanTween.moveLocalX(gameObject, 0, 0.3f).setEase(LeanTweenType.easeOutSine).setDelay(0.5f);

						PersonalDataButClick.opened = true;
				}
				
				Day.text = dd.ToString();
				Month.text = mm.ToString();
				Year.text = yy.ToString();
				Cycle.text = ccl.ToString();
				Duration.text = dur.ToString();
		}
		
		void Update () 
		{
				
		}
}
