using UnityEngine;

/// <summary>
/// This script has no behaviour yet.
/// </summary>
public class CycleButScript : MonoBehaviour 
{
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{

	}
}
