/*
 * Handles leaving the main screen. The button always plays the BG exit animation, while Escape
 * first slides an open personal data panel back to x = -700 and exits only when the panel is
 * already closed there.
 */
using UnityEngine;

public class ExitButClick : MonoBehaviour 
{
		void Start () 
		{

		}
		
		void Update ()
		{
				if (Input.GetKeyDown (KeyCode.Escape)) 
				{
						if (!PersonalDataButClick.opened
								&& GameObject.Find("PanelPersonalData").transform.localPosition.x == -700)
						{
								GameObject.Find ("BG").animation.Play ("MainExit");
						}
						else
						{
								LeanTween.moveLocalX(GameObject.Find ("PanelPersonalData"), -700, 0.3f).setEase(LeanTweenType.easeInSine);
								PersonalDataButClick.opened = false;
						}
				}
		}
		
		void OnClick ()
		{
				GameObject.Find ("BG").animation.Play ("MainExit");
		}
}
