/*
 * Each frame maps the sound keys onto AudioListener.pause. seskapali is checked last, so it wins
 * if both keys are 1.
 */
using UnityEngine;

public class seskontrol : MonoBehaviour {
			
	int seskapali ;
	int sesacik;
			
	void Update () 

	{
		sesacik = PlayerPrefs.GetInt("sesacik");
		seskapali = PlayerPrefs.GetInt("seskapali"); 
				
		if(sesacik == 1)
		{
			AudioListener.pause = false;
		}
		if (seskapali == 1)
		{
			AudioListener.pause = true;
		}				
	}
	
}
