using UnityEngine;

/// <summary>
/// Plays the calendar exit animation on the object named "BG", either from the Escape key or from
/// an NGUI click.
/// </summary>
public class BackButClick : MonoBehaviour {

	void Start () {

	}
	
	void Update () {
		// GetKey is true on every frame while Escape is held down, so Play is called again each
		// frame for as long as the key stays pressed.
		if (Input.GetKey(KeyCode.Escape)){
			// Requires a scene object named exactly "BG" with a legacy Animation that holds a clip
			// called "CalendarOUTmain". Without it, Find returns null and this call throws.
			GameObject.Find("BG").animation.Play("CalendarOUTmain");
		}
	}

	void OnClick() {
		GameObject.Find("BG").animation.Play("CalendarOUTmain");
	}
}
