using UnityEngine;

public class NotesButClick : MonoBehaviour 
{
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{

	}
	
	void OnClick ()
	{
		// The animation event is expected to load the day description scene.
		GameObject.Find ("BG").animation.Play ("MainOUTdayDescr");
	}
}
