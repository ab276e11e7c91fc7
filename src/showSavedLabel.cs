using UnityEngine;

public class showSavedLabel : MonoBehaviour 
{
	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {

	}

	void OnClick () 
	{
		// Saving is in CalendarMain2.
		CalendarMain2.SaveNote ();
	}
}
