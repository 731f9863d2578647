/*
 * Plays one of four clips, chosen at random on start. Each frame it then enables or disables the
 * AudioSource from two PlayerPrefs flags.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]

public class muzikkontrol : MonoBehaviour 
{
	private int muzikacik;
	private int muzikkapali;

	private int rndmuzik;
	public AudioClip[] muzikdizi = new AudioClip[4];

	void Start () 
	{
		// The integer overload excludes its upper bound, so rndmuzik is 0 to 3, one per array
		// slot; only clip 0 also sets the volume to 1.
		rndmuzik = Random.Range(0,4);
		if(rndmuzik == 0)
		{
			GetComponent<AudioSource>().clip = muzikdizi[0];
			GetComponent<AudioSource>().volume = 1.0f;
			GetComponent<AudioSource>().Play();
		}
		if(rndmuzik == 1)
		{
			GetComponent<AudioSource>().clip = muzikdizi[1];
			GetComponent<AudioSource>().Play();
		}
		if(rndmuzik == 2)
		{
			GetComponent<AudioSource>().clip = muzikdizi[2];
			GetComponent<AudioSource>().Play();
		}
		if(rndmuzik == 3)
		{
			GetComponent<AudioSource>().clip = muzikdizi[3];
			GetComponent<AudioSource>().Play();
		}
	}
	void Update()
	{
		muzikacik = PlayerPrefs.GetInt ("muzikacik");
		muzikkapali = PlayerPrefs.GetInt ("muzikkapali");

		if(muzikacik == 1)
		{
			gameObject.GetComponent<AudioSource>().enabled = true;
		}
		// Checked after muzikacik, so if both flags are 1 the source ends disabled; with neither
		// set, it keeps its current state.
		if(muzikkapali == 1)
		{
			gameObject.GetComponent<AudioSource>().enabled = false;
		}
	}
}
