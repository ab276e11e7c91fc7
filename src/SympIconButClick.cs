/*
 * Each of a symptom's three sprites carries this script. A click toggles which one is lit, and
 * sympKey[i] records the lit one as 1 to 3, or 0 for none, for DayDescrSaveButClick to save.
 */
using UnityEngine;

public class SympIconButClick : MonoBehaviour 
{
	public static int[] sympKey;

	void Start () 
	{
		sympKey = new int[11];
	}
	   
	void Update () 
	{
	}
	
	void OnClick ()
	{
		for (int i = 1; i < 11; i++)
		{
			for (int j = 1; j < 4; j++)
			{
				if (name.Equals("Symp" + i.ToString() + "_" + j.ToString()))
				{
					int key1 = 0;
					int key2 = 0;

					if (j == 1)
					{
						key1 = 2;
						key2 = 3;
					}
					else if (j == 2)
					{
						key1 = 1;
						key2 = 3;
					}
					else if (j == 3)
					{
						key1 = 1;
						key2 = 2;
					}

					UISprite li1 = GameObject.Find("Symp" + i.ToString() + "_" + key1.ToString()).GetComponent<UISprite>();
					UISprite li2 = GameObject.Find("Symp" + i.ToString() + "_" + key2.ToString()).GetComponent<UISprite>();

					// Clicking the lit sprite clears the symptom. Clicking a gray one lights it,
					// grays its two siblings and stores its number, so Symp3_2 sets sympKey[3] to
					// 2.
					if (GetComponent<UISprite>().color == Color.white)
					{
						GetComponent<UISprite>().color = Color.gray;
						li1.color = Color.gray;
						li2.color = Color.gray;
						sympKey[i] = 0;
					}
					else
					{
						GetComponent<UISprite>().color = Color.white;
						li1.color = Color.gray;
						li2.color = Color.gray;
						
						sympKey[i] = j;
					}
				}
			}
		}
	}
}
