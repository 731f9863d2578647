/*
 * Scores drifting from the loudness of this object's AudioSource. Each physics step it reads the
 * "yarisbitti", "altin" and "oyundurdu" values from PlayerPrefs and spawns SlipPrefab at the four
 * wheel transforms when volume exceeds 0.30. While "oyundurdu" is 0, it adds to the running score
 * while volume exceeds 0.25 and banks that score into the total after a two-second lull. It writes
 * the total once to "driftbitis" when "yarisbitti" reads 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class DriftPuan : MonoBehaviour {
	public static int driftaltin = 0;
	public static int driftaltintoplam = 0;
	private int yarisbitti ;
	public int altin;
	public Text yazi;
	public Text yazitoplam;
	
	public float timer=2.0f;
	
	private int bitti;
	private int oyundurdu;
	
	public GameObject SlipPrefab;
	public Transform sagteker;
	public Transform solteker;
	public Transform asagteker;
	public Transform asolteker;
	
	// Use this for initialization
	void Start () {
		// Static fields keep their values across scene loads, so they are zeroed here for each new
		// run.
		driftaltin = 0;
		driftaltintoplam=0;
		bitti= 0;
		PlayerPrefs.SetInt("driftbitis",0);
	}
	
	void FixedUpdate () {
		yarisbitti= PlayerPrefs.GetInt("yarisbitti");
		altin= PlayerPrefs.GetInt("altin");
		oyundurdu= PlayerPrefs.GetInt("oyundurdu");
		
		
		
		if(gameObject.GetComponent<AudioSource>().volume>0.30f){
			if(SlipPrefab){
				Instantiate(SlipPrefab,sagteker.transform.position,Quaternion.identity);
				Instantiate(SlipPrefab,solteker.transform.position,Quaternion.identity);
				Instantiate(SlipPrefab,asagteker.transform.position,Quaternion.identity);
				Instantiate(SlipPrefab,asolteker.transform.position,Quaternion.identity);
			}
		}
		
		if(oyundurdu==0){
			if(gameObject.GetComponent<AudioSource>().volume>0.25f)
			{
				// The score grows 4 per physics step, so 10 loud steps give +40.
				driftaltin +=4;
				
				
				yazi.text = "+" + driftaltin.ToString();
				
				timer=2.0f;
			}
			else 
			{
				timer-=Time.deltaTime;
				// Clamping to 0 lets the exact equality test below match; a negative timer would
				// never equal 0.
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
			// The bitti flag makes this save run only once per instance.
			if(yarisbitti ==1 && bitti ==0){
				timer=2.0f;
				driftaltintoplam+=driftaltin;
				PlayerPrefs.SetInt("driftbitis",driftaltintoplam);
				bitti=1;
			}
		}   
		
		
		
	}
}
