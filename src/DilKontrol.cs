/*
 * Once at start, this activates the Turkish or the English object according to the stored flags.
 * It never deactivates either object, so the states set in the scene otherwise remain.
 */
using UnityEngine;

public class DilKontrol : MonoBehaviour {



	
	
	public GameObject turkceobje;
	public GameObject englishobje;
	
	
	private int turkce;
	private int english;
	
	
	
	//İlk ayarlar
	void Start ()
	{
		
		
		turkce = PlayerPrefs.GetInt("Turkce");
		english = PlayerPrefs.GetInt("English");
		
		
		
		if (turkce == 1)
		{
			turkceobje.SetActive(true);
		}
		
		
		
		if (english == 1)
		{
			englishobje.SetActive(true);
		}
		
		
		
		
		
		
	}
}
