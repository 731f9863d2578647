/*
 * Public methods that save settings as PlayerPrefs flags. Each call sets one flag of its group to
 * 1 and the rest to 0, so readers can test any single key.
 */
using UnityEngine;

public class ayarlarbuton : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {

	}
	public void SesKapali()
	{
		PlayerPrefs.SetInt("seskapali",1);
		PlayerPrefs.SetInt("sesacik",0);
	}
	public void SesAcik()
	{
		PlayerPrefs.SetInt("seskapali",0);
		PlayerPrefs.SetInt("sesacik",1);
	}
	
	/// <summary>
	/// Both graphics choices reload the scene at build index 0 after saving, so the new flag is
	/// read as that scene starts. The sound, control and language choices do not reload.
	/// </summary>
	public void GrafikDusuk()
	{
		PlayerPrefs.SetInt("gradusuk",1);
		PlayerPrefs.SetInt("grayuksek",0);
	Application.LoadLevel (0);}
	
	public void GrafikYuksek()
	{PlayerPrefs.SetInt("gradusuk",0);
		PlayerPrefs.SetInt("grayuksek",1);
	Application.LoadLevel (0);}
	
	public void KontrolSensor()
	{
		PlayerPrefs.SetInt("kontsensor",1);
		PlayerPrefs.SetInt("kontbuton",0);
		PlayerPrefs.SetInt("kontdireksiyon",0);
	}
	
	public void KontrolButon()
	{
		PlayerPrefs.SetInt("kontsensor",0);
		PlayerPrefs.SetInt("kontdireksiyon",0);
		PlayerPrefs.SetInt("kontbuton",1);
	}
	
	public void KontrolDirek()
	{
		PlayerPrefs.SetInt("kontsensor",0);
		PlayerPrefs.SetInt("kontbuton",0);
		PlayerPrefs.SetInt("kontdireksiyon",1);
	}
	public void DilTurkce()
	{
		PlayerPrefs.SetInt("Turkce",1);
		PlayerPrefs.SetInt("English",0);
	}
	public void DilEnglish()
	{
		PlayerPrefs.SetInt("Turkce",0);
		PlayerPrefs.SetInt("English",1);
	}
	
}
