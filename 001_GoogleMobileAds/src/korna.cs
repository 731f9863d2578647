using UnityEngine;

public class korna : MonoBehaviour 
{
	public AudioClip otherClip;

	public void Basildi()
	{
		if (audio.isPlaying) 
		{

		}
		else
		{
			audio.clip = otherClip;
			audio.Play ();
		}
	}
}
