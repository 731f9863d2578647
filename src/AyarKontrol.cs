/*
 * Every frame this script re-reads the settings flags from PlayerPrefs and recolors the option
 * buttons: the chosen option turns yellow and its alternatives gray. Only the button array for the
 * active language flag is recolored. Each option is a separate int key that counts as chosen only
 * when it equals 1. A missing key reads as 0, so its buttons keep their current color. Buttons 0/1
 * are sound, 2/3 graphics, 4/5/8 controls and 6/7 language.
 */
using UnityEngine;
using UnityEngine.UI;

public class AyarKontrol : MonoBehaviour {


	
	
	int seskapali;
	int sesacik;
	
	int grafikdusuk;
	int grafikyuksek;
	
	int sensor;
	int buton;
	int direksiyon;
	
	int dilturkce;
	int dilenglish;
	
	
	/// <summary>
	/// trayar is recolored only while "Turkce" is 1 and enayar only while "English" is 1. If both
	/// flags are 1, both arrays are updated.
	/// </summary>
	public Button[] trayar;
	public Button[] enayar;

	// Update is called once per frame
	void Update () {
		
		// These values are polled every frame, so a change saved elsewhere shows on the next frame
		// without any callback.
		seskapali = PlayerPrefs.GetInt ("seskapali");
		sesacik = PlayerPrefs.GetInt ("sesacik");
		
		grafikdusuk = PlayerPrefs.GetInt ("gradusuk");
		grafikyuksek = PlayerPrefs.GetInt ("grayuksek");
		
		sensor = PlayerPrefs.GetInt ("kontsensor");
		buton = PlayerPrefs.GetInt ("kontbuton");
		direksiyon = PlayerPrefs.GetInt ("kontdireksiyon");
		
		dilturkce = PlayerPrefs.GetInt("Turkce");
		dilenglish = PlayerPrefs.GetInt("English");
		
		if (sesacik == 1)
		{
			
			if (dilturkce == 1)
			{
				trayar[0].image.color = Color.yellow;
				trayar[1].image.color = Color.gray;
			}
			
			if (dilenglish == 1)
			{
				enayar[0].image.color = Color.yellow;
				enayar[1].image.color = Color.gray;
			}
			
			
			
		}
		
		
		// This block runs after the sesacik block. If both flags are 1, button 1 ends up yellow
		// and button 0 gray.
		if (seskapali == 1)
		{
			
			if (dilturkce == 1)
			{
				trayar[1].image.color = Color.yellow;
				trayar[0].image.color = Color.gray;
				
			}
			if (dilenglish == 1)
			{
				enayar[1].image.color = Color.yellow;
				enayar[0].image.color = Color.gray;
				
			}
			
		}
		
		
		if (grafikdusuk == 1)
		{
			
			if (dilturkce == 1)
			{
				trayar[2].image.color = Color.yellow;
				trayar[3].image.color = Color.gray;
			}
			
			if (dilenglish == 1)
			{
				enayar[2].image.color = Color.yellow;
				enayar[3].image.color = Color.gray;
			}
		}
		
		
		if (grafikyuksek == 1)
		{
			
			if (dilturkce == 1)
			{
				trayar[3].image.color = Color.yellow;
				trayar[2].image.color = Color.gray;
			}
			if (dilenglish == 1)
			{
				enayar[3].image.color = Color.yellow;
				enayar[2].image.color = Color.gray;
			}
		}
		
		
		// The three control options exclude each other: choosing one grays the other two. The
		// third option uses index 8, outside the 4–7 run.
		if (sensor == 1)
		{
			if (dilturkce == 1)
			{
				trayar[4].image.color = Color.yellow;
				trayar[5].image.color = Color.gray;
				trayar[8].image.color = Color.gray;
			}
			if (dilenglish == 1)
			{
				enayar[4].image.color = Color.yellow;
				enayar[5].image.color = Color.gray;
				enayar[8].image.color = Color.gray;
			}
		}
		if (buton == 1)
		{
			if (dilturkce == 1)
			{
				trayar[5].image.color = Color.yellow;
				trayar[4].image.color = Color.gray;
				trayar[8].image.color = Color.gray;
			}
			
			if (dilenglish == 1)
			{
				enayar[5].image.color = Color.yellow;
				enayar[4].image.color = Color.gray;
				enayar[8].image.color = Color.gray;
			}
			
		}
		if (direksiyon == 1)
		{
			
			if (dilturkce == 1)
			{
				trayar[8].image.color = Color.yellow;
				trayar[4].image.color = Color.gray;
				trayar[5].image.color = Color.gray;
			}
			
			if (dilenglish == 1)
			{
				enayar[8].image.color = Color.yellow;
				enayar[4].image.color = Color.gray;
				enayar[5].image.color = Color.gray;
			}
		}
		
		
		// The inner language checks repeat the outer one. Under Turkish, only a second "English"
		// flag of 1 also recolors enayar.
		if (dilturkce == 1)
		{

			//Turkce
			if (dilturkce == 1)
			{
				trayar[6].image.color = Color.yellow;
				trayar[7].image.color = Color.gray;
			}
			
			//English
			if (dilenglish == 1)
			{
				enayar[6].image.color = Color.yellow;
				enayar[7].image.color = Color.gray;
			}
		}
		// This block runs after the Turkish one. If both language flags are 1, button 7 ends up
		// yellow in both arrays.
		if (dilenglish == 1)
		{

			
			//Turkce
			if (dilturkce == 1)
			{
				trayar[7].image.color = Color.yellow;
				trayar[6].image.color = Color.gray;
			}
			
			//English
			if (dilenglish == 1)
			{
				enayar[7].image.color = Color.yellow;
				enayar[6].image.color = Color.gray;
			}
		}
		
		
		
	
	
	
	}

}
