/*
 * Sets the "elfreni" flag to 1 while pressed and back to 0 on release.
 */
using UnityEngine;

public class elfrenibuton : MonoBehaviour 
{
	public void Basildi()
	{
		PlayerPrefs.SetInt ("elfreni", 1);
	}

	public void Birakildi()
	{
		PlayerPrefs.SetInt ("elfreni", 0);
	}
}
