/*
 * Closes the personal data panel and saves the five label values under the menstr keys that
 * PersonalDataLoadScript reads back.
 */
using UnityEngine;
using System;

public class PersonalDataSaveClick: MonoBehaviour 
{
	public UILabel cycleLabel;
	public UILabel durLabel;
	public UILabel dayLabel;
	public UILabel monthLabel;
	public UILabel yearLabel;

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
				LeanTween.moveLocalX(panel, -700, 0.3f).setEase(LeanTweenType.easeInSine);

				// Convert.ToInt32 throws a FormatException on text that is not a whole number. The
				// labels are not set in this code, so they must be assigned on the component.
				PlayerPrefs.SetInt("menstry", Convert.ToInt32(yearLabel.text));	
				PlayerPrefs.SetInt("menstrm", Convert.ToInt32(monthLabel.text));	
				PlayerPrefs.SetInt("menstrd", Convert.ToInt32(dayLabel.text));	
				PlayerPrefs.SetInt("menstrccl", Convert.ToInt32(cycleLabel.text));	
				PlayerPrefs.SetInt("menstrdur", Convert.ToInt32(durLabel.text));	
				
				PersonalDataButClick.opened = false;
		}
}
