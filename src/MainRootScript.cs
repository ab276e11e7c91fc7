/*
 * Plays the main screen's opening animation and offers methods that load the calendar or day
 * description scene, or quit.
 */
using UnityEngine;

public class MainRootScript : MonoBehaviour 
{
	void Start () 
	{
		GetComponent<Animation>().Play("MainLoad");
	}
	
	void Update () 
	{

	}
	
	void toCalendar ()
	{
		Application.LoadLevel("calendar");
	}
	
	void toDayDescr ()
	{
		Application.LoadLevel("day_description");
	}
	
	void toExit ()
	{
		Application.Quit();
	}
}
