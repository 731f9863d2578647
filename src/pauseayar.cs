/*
 * Each public method writes one group of PlayerPrefs option keys, setting the chosen key to 1 and
 * the rest of its group to 0. pausekontrol and seskontrol read these keys every frame, so exactly
 * one option per group shows as on.
 */
using UnityEngine;

public class pauseayar : MonoBehaviour
{	
	int seskapali;
	int sesacik;
	int sensor;
	int buton;
	int ses;
	
	//ses
	public void SesKapali ()
	{
		PlayerPrefs.SetInt("seskapali",1);
		PlayerPrefs.SetInt("sesacik",0);		
	}
	
	public void SesAcik ()
	{
		PlayerPrefs.SetInt("seskapali",0);
		PlayerPrefs.SetInt("sesacik",1);		
	}
	
	//kontrol
	
	public void KontrolSensor ()
	{
		PlayerPrefs.SetInt("kontsensor",1);	
		PlayerPrefs.SetInt("kontbuton",0);
		PlayerPrefs.SetInt("kontdireksiyon",0);
	}
	
	public void KontrolButon ()
	{
		PlayerPrefs.SetInt("kontsensor",0);	
		PlayerPrefs.SetInt("kontbuton",1);
		PlayerPrefs.SetInt("kontdireksiyon",0);
	}
	
	/// <summary>
	/// The writes come in a different order from the other two control methods, but the stored
	/// result follows the same pattern: one key is 1 and the other two are 0.
	/// </summary>
	public void KontrolDireksiyon ()
	{
		PlayerPrefs.SetInt("kontbuton",0);	
		PlayerPrefs.SetInt("kontsensor",0);
		PlayerPrefs.SetInt("kontdireksiyon",1);
	}
	
	public void MuzikAcik ()
	{
		PlayerPrefs.SetInt("muzikkapali",0);
		PlayerPrefs.SetInt("muzikacik",1);		
	}
	
	public void MuzikKapali ()
	{
		PlayerPrefs.SetInt("muzikkapali",1);
		PlayerPrefs.SetInt("muzikacik",0);		
	}
}
