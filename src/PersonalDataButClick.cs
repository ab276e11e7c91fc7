/*
 * Slides the personal data panel to x = 0 over 0.3 seconds and sets opened, which ExitButClick
 * checks on Escape.
 */
using UnityEngine;

public class PersonalDataButClick : MonoBehaviour 
{
	public static bool opened = false;

		private GameObject panel;

		void Start () 
		{
				panel = GameObject.Find("PanelPersonalData");
		}
		
		void Update () 
		{
	
		}
		
		void OnClick ()
		{
				LeanTween.moveLocalX(panel, 0, 0.3f).setEase(LeanTweenType.easeOutSine);

				opened = true;
		}
}
