/*
 * Writes today's date into the PanelMidDate label, taking the month name from Words.Months2 at
 * index month minus one.
 */
using UnityEngine;

public class PanelMidDate : MonoBehaviour 
{
		private UILabel date;

		void Start () 
		{
				date = GameObject.Find("PanelMidDate").GetComponent<UILabel>();

		date.text = Words.today + System.DateTime.Now.Day + " " + Words.Months2[System.DateTime.Now.Month-1] + " " + System.DateTime.Now.Year + ", " + Words.TodayDay;
		}
		
		void Update () 
		{

		}
}
