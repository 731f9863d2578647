/*
 * Every frame this enforces that one language object is active and the other inactive. If both
 * flags are 1, English wins because it is checked second. If neither flag is 1, nothing changes.
 */
using UnityEngine;

public class DilKontrol2 : MonoBehaviour {


	
	public GameObject turkceobje;
	public GameObject englishobje;


	private int turkce;
	private int english;

	
	
	void Update ()
	{


		turkce = PlayerPrefs.GetInt("Turkce");
		english = PlayerPrefs.GetInt("English");


		if (turkce == 1)
		{
			turkceobje.SetActive(true);
			englishobje.SetActive(false);
		}

		if (english == 1)
		{
			englishobje.SetActive(true);
			turkceobje.SetActive(false);
		}
		
	}
}
