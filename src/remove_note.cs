/*
 * Clicking this object calls CalendarMain2.DeleteNote.
 */
using UnityEngine;

public class remove_note : MonoBehaviour 
{
	void Start () 
	{
	}

	void Update () 
	{

	}
	
	void OnClick () 
	{
		CalendarMain2.DeleteNote ();
	}
}
