/*
 * Handles pause menu actions. Devam reactivates direksiyon, hides turkceobje and englishobje,
 * restores Time.timeScale to 1 and clears oyundurdu. Restart and Menu clear the same flag,
 * increment ReklamInterstitial.i and load another scene.
 */
using UnityEngine;

public class pausemenu : MonoBehaviour
{
	public GameObject turkceobje;
	public GameObject englishobje;
	public int loadings;
	public GameObject direksiyon;

	public void Devam ()
	{	
		direksiyon.SetActive (true);
		turkceobje.SetActive (false);
		englishobje.SetActive (false);
		
		Time.timeScale = 1;
		
		PlayerPrefs.SetInt("oyundurdu",0);		
	}
	
	public void Restart ()
	{	ReklamInterstitial.i++;
		PlayerPrefs.SetInt("oyundurdu",0);
				// loadings picks the loading scene to open. Values other than 1 to 6 and 10 load
				// nothing but still reset the time scale.
				if (loadings == 1)
		{
			Application.LoadLevel ("loading1");
		}
		
		if (loadings == 2)
		{
			Application.LoadLevel ("loading2");
		}
		
		if (loadings == 3)
		{
			Application.LoadLevel ("loading3");
		}
		
		if (loadings == 4)
		{
			Application.LoadLevel ("loading4");
		}
		
		if (loadings == 5)
		{
			Application.LoadLevel ("loading5");
		}
		
		if (loadings == 6)
		{
			Application.LoadLevel ("loading6");
		}
		if (loadings == 10)
		{
			Application.LoadLevel ("loading10");
		}
		
		// Time.timeScale is global and persists across scene loads, so resetting it here keeps the
		// next scene from starting frozen.
		Time.timeScale = 1;
	}
	
	public void Menu ()
	{	
		ReklamInterstitial.i++;
		PlayerPrefs.SetInt("oyundurdu",0);
		Application.LoadLevel ("menu");
		Time.timeScale = 1;
	}
}
