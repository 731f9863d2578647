/*
 * Plays otherClip on press unless the AudioSource is already playing, so presses never restart it.
 */
using UnityEngine;

public class korna : MonoBehaviour 
{
	public AudioClip otherClip;

	public void Basildi()
	{
		if (GetComponent<AudioSource>().isPlaying) 
		{

		}
		else
		{
			GetComponent<AudioSource>().clip = otherClip;
			GetComponent<AudioSource>().Play ();
		}
	}
}
