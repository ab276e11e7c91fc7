using UnityEngine;

public class CalendarRootScript : MonoBehaviour
{

	public static bool isMainScene = true;
	
	void Start()
	{

	}

	void Update()
	{
		// GetKeyDown is true only on the frame the key goes down, so one press acts once.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			if(isMainScene)
			{
				Application.Quit();
			}
			else
			{
				// Slides the calendar back into view and moves the note panel off to x=500, then
				// clears the typed comment.
				LeanTween.moveLocalX(GameObject.Find("CalendarPanel"), 0, 0.3f).setEase(LeanTweenType.linear);
				LeanTween.moveLocalX(GameObject.Find("NotePanel"), 500, 0.3f).setEase(LeanTweenType.linear);
				GameObject.Find("Comment").GetComponent<UIInput>().value = string.Empty;
				isMainScene = true;
			}
		}
	}

	private void toMenu()
	{
		Application.LoadLevel("main_scene");
	}
	
	private void toDayDescr()
	{
		Application.LoadLevel("day_description");
	}
	
}
