/*
 * Clicking plays the BG object's DayDescrOUTcalendar animation.
 */
using UnityEngine;

public class DayDescrCalendarButClick : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}

	void OnClick()
	{
		GameObject.Find("BG").animation.Play("DayDescrOUTcalendar");
	}
}
