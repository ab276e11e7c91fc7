using UnityEngine;

public class show_calendar : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {

	}

	void OnClick()
	{
		// Slides the calendar back into view and the note panel out to x=500.
		LeanTween.moveLocalX(GameObject.Find("CalendarPanel"), 0, 0.3f).setEase(LeanTweenType.linear);
		LeanTween.moveLocalX(GameObject.Find("NotePanel"), 500, 0.3f).setEase(LeanTweenType.linear);
		// The input is cleared so the next note opens empty.
		GameObject.Find("Comment").GetComponent<UIInput>().value = string.Empty;

    CalendarRootScript.isMainScene = true;
	}
}
