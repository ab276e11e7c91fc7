using UnityEngine;

/// <summary>
/// This script has no behaviour yet.
/// </summary>
public class SettingsButClick : MonoBehaviour 
{
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{

	}
}
