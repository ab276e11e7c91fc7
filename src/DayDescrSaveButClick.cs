/*
 * Saves and restores one day's entry in PlayerPrefs under keys built from the date. Start caches
 * the comment, temperature and weight labels and loads the day held in PanelTabsButClick. OnClick
 * writes those labels plus the mood and symptom choices from MoodIconButClick and
 * SympIconButClick. loadDayData, also called by PanelTabsButClick when the day changes, fills the
 * labels and repaints the mood and symptom sprites.
 */
using UnityEngine;

public class DayDescrSaveButClick : MonoBehaviour 
{
	/// <summary>
	/// These are static so that the static loadDayData can reach them; they stay null until Start
	/// has run.
	/// </summary>
	public static UILabel comment;
	public static UILabel temp;
	public static UILabel weight;

	void Start () 
	{
		comment = GameObject.Find("CommentLabel").GetComponent<UILabel>();
		temp = GameObject.Find("TempLabel").GetComponent<UILabel>();
		weight = GameObject.Find("WeightLabel").GetComponent<UILabel>();

		loadDayData(makeKey(PanelTabsButClick.y, PanelTabsButClick.m, PanelTabsButClick.d));
	}
	   
	void Update () 
	{
	}
	
	void OnClick ()
	{
		int key = makeKey(PanelTabsButClick.y, PanelTabsButClick.m, PanelTabsButClick.d);

		// Every value shares the date key as prefix, followed by a fixed suffix: str, temp, w,
		// mood, and symp1 to symp10.
		PlayerPrefs.SetString(key.ToString() + "str", comment.text);
		PlayerPrefs.SetString(key.ToString() + "temp", temp.text);
		PlayerPrefs.SetString(key.ToString() + "w", weight.text);
		PlayerPrefs.SetInt(key.ToString() + "mood", MoodIconButClick.moodKey);

		// Slot 0 of sympKey is skipped, since symptoms are numbered 1 to 10.
		for (int i = 1; i < 11; i++)
		{
			PlayerPrefs.SetInt(key.ToString() + "symp" + i.ToString(), SympIconButClick.sympKey[i]);
		}

		GameObject.Find("SaveLabel").GetComponent<Animation>().Play("SavedLabel");
	}

	/// <summary>
	/// Packs a date into one int, so month 11 and day 5 give a key ending in 1105, with the year in
	/// the digits above. PanelTabsButClick uses the same formula, so both reach the same keys.
	/// </summary>
	int makeKey (int y, int m, int d)
	{
		return y * 10000 + m * 100 + d;
	}

	public static void loadDayData (int key)
	{
		// GetString returns an empty string for a missing key, so a day never saved clears the
		// label instead of keeping the previous day's text.
		if (!PlayerPrefs.GetString(key.ToString() + "str").Equals(string.Empty))
		{
			comment.text = PlayerPrefs.GetString(key.ToString() + "str");
		}
		else
		{
			comment.text = string.Empty;
		}

		if (!PlayerPrefs.GetString(key.ToString() + "temp").Equals(string.Empty))
		{
			temp.text = PlayerPrefs.GetString(key.ToString() + "temp");
		}
		else
		{
			temp.text = string.Empty;
		}

		if (!PlayerPrefs.GetString(key.ToString() + "w").Equals(string.Empty))
		{
			weight.text = PlayerPrefs.GetString(key.ToString() + "w");
		}
		else
		{
			weight.text = string.Empty;
		}

		// All thirteen mood sprites go gray first. Then only a stored mood from 1 to 13 is lit,
		// and a missing mood reads 0 and leaves none lit.
		for (int i = 1; i < 14; i++)
		{
			UISprite li = GameObject.Find("Mood" + i.ToString() + "_1").GetComponent<UISprite>();

			if (li.color == Color.white)
			{
				li.color = Color.gray;
			}
		}

		if (PlayerPrefs.GetInt(key.ToString() + "mood") > 0 && PlayerPrefs.GetInt(key.ToString() + "mood") < 14)
		{
			UISprite li = GameObject.Find("Mood" + PlayerPrefs.GetInt(key.ToString() + "mood").ToString() + "_1").GetComponent<UISprite>();
			
			li.color = Color.white;
		}

		MoodIconButClick.moodKey = PlayerPrefs.GetInt(key.ToString() + "mood");

		for (int i = 1; i < 11; i++)
		{
			int key1 = PlayerPrefs.GetInt(key.ToString() + "symp" + i.ToString());
			int key2 = 0;
			int key3 = 0;

			// A stored 1, 2 or 3 names which of the symptom's three sprites is lit, and key2 and
			// key3 are the other two. For example, a stored 2 for symptom 4 lights Symp4_2 and
			// grays Symp4_1 and Symp4_3.
			if (key1 == 1 || key1 == 2 || key1 == 3)
			{
				if (key1 == 1)
				{
					key2 = 2;
					key3 = 3;
				}
				else if (key1 == 2)
				{
					key2 = 1; 
					key3 = 3;
				}
				else
				{
					if (key1 == 3)
					{
						key2 = 1;
						key3 = 2;
					}
				}

				UISprite li1 = GameObject.Find("Symp" + i.ToString() + "_" + key2.ToString()).GetComponent<UISprite>();
				UISprite li2 = GameObject.Find("Symp" + i.ToString() + "_" + key3.ToString()).GetComponent<UISprite>();
				UISprite li3 = GameObject.Find("Symp" + i.ToString() + "_" + key1.ToString()).GetComponent<UISprite>();

				li3.color = Color.white;
				li2.color = Color.gray;
				li1.color = Color.gray;

				SympIconButClick.sympKey[i] = key1;
			}
			else
			{
				// Any other value, including 0 for a missing key, grays all three sprites and
				// resets the choice to 0.
				UISprite li1 = GameObject.Find("Symp" + i.ToString() + "_1").GetComponent<UISprite>();
				UISprite li2 = GameObject.Find("Symp" + i.ToString() + "_2").GetComponent<UISprite>();
				UISprite li3 = GameObject.Find("Symp" + i.ToString() + "_3").GetComponent<UISprite>();

				li3.color = Color.gray;
				li2.color = Color.gray;
				li1.color = Color.gray;

				SympIconButClick.sympKey[i] = 0;
			}
		}
	}
}
