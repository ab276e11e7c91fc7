/*
 * Each click flips the shared on flag and slides DescrBut to x 163 when on, 360 when off; Start
 * parks it at 360 with on false.
 */
using UnityEngine;

public class DescrButOnOff : MonoBehaviour {

	static GameObject descrBut = null;
	public static bool on;

	void Start ()
	{
		descrBut = GameObject.Find("DescrBut");
		descrBut.transform.localPosition = new Vector3(360, -163);
		on = false;
	}
	
	void Update () {
	
	}
	void OnClick()
	{
		on = !on;
		if(on)
		{
			LeanTween.moveLocalX(descrBut, 163, 0.5f).setEase(LeanTweenType.easeOutSine);
		}
		else
		{	
			LeanTween.moveLocalX(descrBut, 360, 0.5f).setEase(LeanTweenType.easeOutSine);
		}
	}
}
