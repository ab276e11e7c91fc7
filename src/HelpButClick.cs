/*
 * Each click flips opened and slides HelpRoot to y -164 when open, back to y 30 when closed; Start
 * places it at 30, closed.
 */
using UnityEngine;

public class HelpButClick : MonoBehaviour {

	static GameObject helpRoot = null;
	static bool opened;
	void Start () {
		helpRoot = GameObject.Find("HelpRoot");
		opened = false;
		helpRoot.transform.localPosition = new Vector3(0, 30);
	}
	
	void Update () {
	
	}
	void OnClick()
	{
		opened = !opened;
		if(opened)
		{
			LeanTween.moveLocalY(helpRoot, -164, 0.5f).setEase(LeanTweenType.easeOutSine);
		}
		else
		{
			LeanTween.moveLocalY(helpRoot, 30, 0.5f).setEase(LeanTweenType.easeOutSine);
		}	
	}
}
