/*
 * Scores drifting from the PlayerPrefs "Slip" flag rather than audio volume. While "oyundurdu" is
 * 0, each physics step with "Slip" equal to 1 adds 2 points. After a two-second countdown without
 * it, the running score is banked into the total. When "yarisbitti" reads 1, the total is written
 * once to the same "driftbitis" key that DriftPuan uses.
 */
using UnityEngine;
using UnityEngine.UI;

public class DriftmodPuan : MonoBehaviour {
	public static int driftaltin = 0;
	public static int driftaltintoplam = 0;
	private int yarisbitti ;
	public int altin;
	public Text yazi;
	public Text yazitoplam;
	
	public float timer=2.0f;
	
	private int bitti;
	private int slip;
	private int oyundurdu;
	// Use this for initialization
	void Start () {
		driftaltin = 0;
		driftaltintoplam=0;
		bitti= 0;
		PlayerPrefs.SetInt("driftbitis",0);
	}
	
	void FixedUpdate () {
		yarisbitti= PlayerPrefs.GetInt("yarisbitti");
		altin= PlayerPrefs.GetInt("altin");
		slip = PlayerPrefs.GetInt("Slip");
		oyundurdu= PlayerPrefs.GetInt("oyundurdu");
		
		
		
		if(oyundurdu==0){
			if(slip ==1)
			{
				// Five steps with the flag set show "+10".
				driftaltin +=2;
				
				
				yazi.text = "+" + driftaltin.ToString();
				
				timer=2.0f;
			}
			else 
			{
				timer-=Time.deltaTime;
				// The timer is held at 0 so that the equality check below still matches after
				// overshooting.
				if(timer<=0){
					timer=0;
				}
				if(timer==0){
					
					
					yazi.text=string.Empty;
					driftaltintoplam+=driftaltin;
					yazitoplam.text = "+" + driftaltintoplam.ToString();
					
					driftaltin = 0;
				}
			}
			if(yarisbitti ==1 && bitti ==0){
				timer=2.0f;
				driftaltintoplam+=driftaltin;
				PlayerPrefs.SetInt("driftbitis",driftaltintoplam);
				bitti=1;
			}
		}   
		
		
		
	}
}
