/*
 * Clicking clears DescrButOnOff.on, slides this button to x 360, and plays CalendarOUTdayDescr on
 * BG.
 */
using UnityEngine;

public class DescrButClick : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
	
	void OnClick()
	{
		DescrButOnOff.on = false;
		LeanTween.moveLocalX(this.gameObject, 360, 0.3f).setEase(LeanTweenType.easeOutSine);
		GameObject.Find("BG").animation.Play("CalendarOUTdayDescr");
	
	
	}
}
