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
		rndmuzik = Random.Range(0,4);
		if(rndmuzik == 0)
		{
			audio.clip = muzikdizi[0];
			audio.volume = 1.0f;
			audio.Play();
		}
		if(rndmuzik == 1)
		{
			audio.clip = muzikdizi[1];
			audio.Play();
		}
		if(rndmuzik == 2)
		{
			audio.clip = muzikdizi[2];
			audio.Play();
		}
		if(rndmuzik == 3)
		{
			audio.clip = muzikdizi[3];
			audio.Play();
		}
	}
	void Update()
	{
		muzikacik = PlayerPrefs.GetInt ("muzikacik");
		muzikkapali = PlayerPrefs.GetInt ("muzikkapali");

		if(muzikacik == 1)
		{
			gameObject.audio.enabled = true;
		}
		if(muzikkapali == 1)
		{
			gameObject.audio.enabled = false;
		}
	}
}
