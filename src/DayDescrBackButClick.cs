using UnityEngine;

public class DayDescrBackButClick : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
		// Once a press: holding the key does not restart the clip.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			GameObject.Find("BG").animation.Play("DayDescrOUTmenu");
		}
	}
	void OnClick()
	{

		// Leaving is done by the clip on BG, not by a scene load here.
		GameObject.Find("BG").animation.Play("DayDescrOUTmenu");
	}
}
