/*
 * Clicking steps the shared calendar forward one month through CalendarMain2.
 */
using UnityEngine;


public class RightButClick : MonoBehaviour
{

	void Start ()
  {
	}
	
	void Update ()
  {
	}

  void OnClick()
  {
  	CalendarMain2.nextMonth();
  }
}
