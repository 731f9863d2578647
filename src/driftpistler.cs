/*
 * On press, loads the loading10 scene only when the "driftpist1" flag equals 1.
 */
using UnityEngine;

public class driftpistler : MonoBehaviour 
{
	public int driftpist1;

	void Start () 
	{
	}

	public void Basildi()
	{
		driftpist1 = PlayerPrefs.GetInt ("driftpist1");
		if (driftpist1 == 1) 
		{
			Application.LoadLevel("loading10");
		}
	}
}
