/*
 * Runs launch-time setup. Start reads every option key, writes defaults for any group with no
 * option set, applies the saved graphics quality, then loads splashekran. The defaults are sound
 * on, music on, low graphics, kontsensor, English and sahinuse. Update keeps the screen awake.
 */
using UnityEngine;

public class startkontrol : MonoBehaviour {
	
				
	int seskapali;
	int sesacik;
	int muzikacik;
	int muzikkapali;
	int grafikdusuk;
	int grafikyuksek;
	int sensor;
	int buton;
	int direksiyon;
	int dilturkce;
	int dilenglish;
	public int sahinuse;
	public int doganuse;
	public int kartaluse;
	public int sahinmoduse;
	public int bmwuse;

	// Use this for initialization
	void  Start ()
	{
		seskapali = PlayerPrefs.GetInt ("seskapali");
		sesacik= PlayerPrefs.GetInt ("sesacik");
		grafikdusuk = PlayerPrefs.GetInt ("gradusuk");
		grafikyuksek= PlayerPrefs.GetInt ("grayuksek");
		sensor= PlayerPrefs.GetInt ("kontsensor");
		buton= PlayerPrefs.GetInt ("kontbuton");
		direksiyon= PlayerPrefs.GetInt ("kontdireksiyon");
		dilturkce= PlayerPrefs.GetInt ("Turkce");
		dilenglish= PlayerPrefs.GetInt ("English");
		sahinuse= PlayerPrefs.GetInt ("sahinuse");
		kartaluse  = PlayerPrefs.GetInt ("kartaluse");
		bmwuse= PlayerPrefs.GetInt ("bmwuse");
		doganuse = PlayerPrefs.GetInt ("doganuse");
		sahinmoduse = PlayerPrefs.GetInt("sahinmoduse");
		muzikacik = PlayerPrefs.GetInt ("muzikacik");
		muzikkapali = PlayerPrefs.GetInt ("muzikkapali");
		
		PlayerPrefs.SetInt("oyundurdu",0);
		
		// A group counts as unset when none of its keys is 1. That is the state on first launch,
		// since GetInt returns 0 for missing keys.
		if (sesacik != 1 && seskapali != 1)
		{
			PlayerPrefs.SetInt("sesacik",1);
			PlayerPrefs.SetInt("seskapali",0);
		}	
		
		if (muzikacik != 1 && muzikkapali != 1)
		{
			PlayerPrefs.SetInt("muzikacik",1);
			PlayerPrefs.SetInt("muzikkapali",0);
		}
		if (grafikdusuk != 1 && grafikyuksek != 1)
		{
			PlayerPrefs.SetInt("gradusuk",1);
			PlayerPrefs.SetInt("grayuksek",0);
			// The local grafikdusuk is still 0 at this point, so the check further down will not
			// fire. Quality level 0 has to be applied here.
			QualitySettings.SetQualityLevel(0,true);
		}
		if (sensor != 1 && buton != 1 && direksiyon != 1)
		{
			PlayerPrefs.SetInt("kontsensor",1);
			PlayerPrefs.SetInt("kontbuton",0);
			PlayerPrefs.SetInt("kontdireksiyon",0);
		}
		
		if (dilturkce != 1 && dilenglish != 1)
		{
			PlayerPrefs.SetInt("Turkce",0);
			PlayerPrefs.SetInt("English",1);
		}
		// These checks use values read before the defaults were written. If both graphics keys are
		// 1, the later call leaves quality level 1.
		if (grafikdusuk == 1)
		{
			QualitySettings.SetQualityLevel(0,true);
		}
		
		if (grafikyuksek == 1)
		{
			QualitySettings.SetQualityLevel(1,true);
		}
		
		//arabalar
		if (sahinmoduse != 1 && kartaluse  != 1 && doganuse  != 1 && bmwuse != 1)
		{
			PlayerPrefs.SetInt("sahinuse", 1);
		}
		
		
		Application.LoadLevel ("splashekran");
	}
	
	void  Update ()
	{
		// SleepTimeout.NeverSleep stops the device screen from dimming when there is no input.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
}
