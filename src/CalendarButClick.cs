using UnityEngine;

public class CalendarButClick : MonoBehaviour 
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
				// The animation event is expected to load the calendar scene.
				GameObject.Find ("BG").animation.Play ("MainOUTcalendar");
		}
}
