/*
 * Runs a race clock in statics that Start resets. Salise rises by 60 per second and carries into
 * Saniye at 60, which carries into Dakika at 60.
 */
using UnityEngine;
using UnityEngine.UI;
public class kronometre : MonoBehaviour {
	
	public static float Saniye;
	public static float Dakika;
	public static float Salise;

	public Text potext;

	void Start ()
	{
		Salise = 0;
		Saniye =0;
		Dakika =0;
	}
	void Awake () {
		
		potext=GetComponent<Text>();}

	void Update ()
	{
	    
		Salise += Time.deltaTime*60 ;
		if(Salise >= 60)
		{   
			Saniye +=1;
			// Resetting to 0 drops the fraction above 60, so the clock loses a little time on each
			// carry.
			Salise =0;
		}
		if(Saniye >= 60)
		{
			Dakika +=1;
			Saniye =0;
		}
		}
	void OnGUI ()
	{
		
		potext.text = Dakika.ToString("00") + "." + Saniye.ToString("00") +"." + Salise.ToString("00");
		
	}
}
