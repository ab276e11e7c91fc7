using UnityEngine;

public class DayDescrBackButClick : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
		// Holding the key restarts the clip every frame until the key is released.
		if (Input.GetKey(KeyCode.Escape))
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
