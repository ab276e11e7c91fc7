using UnityEngine;

/// <summary>
/// Plays the calendar exit animation on the object named "BG", either from the Escape key or from
/// an NGUI click.
/// </summary>
public class BackButClick : MonoBehaviour {

	void Start () {

	}
	
	void Update () {
		// GetKeyDown is true only on the frame Escape goes down, so Play is called once a press.
		if (Input.GetKeyDown(KeyCode.Escape)){
			// Requires a scene object named exactly "BG" with a legacy Animation that holds a clip
			// called "CalendarOUTmain". Without it, Find returns null and this call throws.
			GameObject.Find("BG").animation.Play("CalendarOUTmain");
		}
	}

	void OnClick() {
		GameObject.Find("BG").animation.Play("CalendarOUTmain");
	}
}
