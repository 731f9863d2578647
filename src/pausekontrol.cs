/*
 * Each frame reads the sound, control and music option keys from PlayerPrefs and highlights the
 * chosen option in two parallel button arrays. The selected button turns yellow and its
 * alternatives turn white. Both arrays get identical colors at the same indices. The keys are
 * written by pauseayar and given defaults by startkontrol.
 */
using UnityEngine;

public class pausekontrol : MonoBehaviour {
	
	int seskapali;
	int sesacik;
	int sensor;
	int buton;
	int direksiyon;
	int muzikacik;
	int muzikkapali;
	/// <summary>
	/// Both arrays share this index layout: 0 sound on, 1 sound off, 2 sensor, 3 button, 4 music
	/// on, 5 music off, 6 direksiyon. Each array needs at least seven entries or Update throws
	/// IndexOutOfRangeException.
	/// </summary>
	public UnityEngine.UI.Button[] trayar;
	public UnityEngine.UI.Button[] enayar;
	
	void  Start (){
		
	}
	
	void  Update ()
	{	
		//ses
		seskapali = PlayerPrefs.GetInt ("seskapali");
		sesacik = PlayerPrefs.GetInt ("sesacik");
		
		sensor = PlayerPrefs.GetInt ("kontsensor");
		buton = PlayerPrefs.GetInt ("kontbuton");
		direksiyon = PlayerPrefs.GetInt("kontdireksiyon");
		
		//muzik
		muzikacik = PlayerPrefs.GetInt ("muzikacik");
		muzikkapali = PlayerPrefs.GetInt ("muzikkapali");
		
		
		
		if (sesacik == 1)
		{			
			trayar[0].image.color = Color.yellow;				
			trayar[1].image.color = Color.white;
			
			enayar[0].image.color = Color.yellow;				
			enayar[1].image.color = Color.white;
		}
		
		// This check comes after the sound-on check, so if both keys were 1 the off button ends up
		// yellow. If neither key is 1, the colors from the previous frame stay.
		if (seskapali == 1)
		{		
			trayar[1].image.color = Color.yellow;
			trayar[0].image.color = Color.white;
					
			enayar[1].image.color = Color.yellow;
			enayar[0].image.color = Color.white;
		}			
		
		//kontrol

		if (sensor==1)
		{
			trayar[2].image.color = Color.yellow;			
			trayar[3].image.color = Color.white;
			
			enayar[2].image.color = Color.yellow;			
			enayar[3].image.color = Color.white;
			
			trayar[6].image.color = Color.white;			
			enayar[6].image.color = Color.white;
		}
		
		if (buton==1)
		{			
			trayar[3].image.color = Color.yellow;
			trayar[2].image.color = Color.white;
			
			enayar[3].image.color = Color.yellow;
			enayar[2].image.color = Color.white;
			
			trayar[6].image.color = Color.white;			
			enayar[6].image.color = Color.white;
		}
			
		// Unlike the two blocks above, this one whitens both 2 and 3, because the steering
		// option's own button is at index 6.
		if (direksiyon==1)
		{			
			trayar[3].image.color = Color.white;
			trayar[2].image.color = Color.white;
			
			enayar[3].image.color = Color.white;
			enayar[2].image.color = Color.white;
					
			trayar[6].image.color = Color.yellow;			
			enayar[6].image.color = Color.yellow;			
		}
		
		//muzik
		
		if (muzikacik==1)
		{			
			trayar[4].image.color = Color.yellow;			
			trayar[5].image.color = Color.white;
			
			enayar[4].image.color = Color.yellow;			
			enayar[5].image.color = Color.white;
		}
		
		if (muzikkapali==1)
		{		
			trayar[5].image.color = Color.yellow;	
			trayar[4].image.color = Color.white;
			
			enayar[5].image.color = Color.yellow;	
			enayar[4].image.color = Color.white;		
		}			
	}
}
