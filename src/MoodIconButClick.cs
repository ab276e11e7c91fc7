/*
 * Each mood sprite carries this script. A click finds the sprite's number N from its name MoodN_1,
 * grays every lit mood sprite, lights this one and stores N in moodKey, where 0 means none chosen.
 */
using UnityEngine;

public class MoodIconButClick : MonoBehaviour 
{
	public static int moodKey = 0;

	// Use this for initialization
	void Start () 
	{
	}
	   
	// Update is called once per frame
	void Update () 
	{
	}
	
	void OnClick ()
	{
		for (int i = 1; i < 14; i++)
		{
			if (name.Equals("Mood" + i.ToString() + "_1"))
			{
				for (int j = 1; j < 14; j++)
				{
					UISprite li = GameObject.Find("Mood" + j.ToString() + "_1").GetComponent<UISprite>();

					if (li.color == Color.white)
					{
						li.color = Color.gray;
					}
				}

				GetComponent<UISprite>().color = Color.white;

				moodKey = i;
			}
		}
	}
}
