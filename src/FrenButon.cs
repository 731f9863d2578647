/*
 * This publishes the brake state through the PlayerPrefs key "fren": 1 while pressed, 0 after
 * release.
 */
using UnityEngine;

public class FrenButon : MonoBehaviour 
{
	
	public void Basildi ()
	{
		PlayerPrefs.SetInt ("fren", 1);
	}

	public void Birakildi ()
	{
		PlayerPrefs.SetInt ("fren", 0);
	}
}
