/*
 * Shows the stored "driftbitis" value in the linked Text, refreshed every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class driftbitis : MonoBehaviour
{
	public Text yazi;

	private int altin;
	private int drift;
	
	void Update()
	{
		drift = PlayerPrefs.GetInt ("driftbitis");

		yazi.text = drift.ToString();
	}
}
