/*
 * Clicking steps the shared calendar back one month through CalendarMain2.
 */
using UnityEngine;


public class LeftButClick : MonoBehaviour
{
	void Start ()
  {
	}
	
	void Update ()
  {
	}

  void OnClick()
  {
   	CalendarMain2.previousMonth();
  }
}
