/*
 * Each frame, copies the saved flags and the altin balance from PlayerPrefs into fields. The
 * public handlers read those fields, so their values are from the last Update. A handler whose
 * flag is 0 subtracts a fixed price from altin and sets that flag to 1. If altin is too low, it
 * turns this object's button red instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class startfiyatbuton : MonoBehaviour {
	Button buton;
	 public int altin;

	public int pist2;
	public int pist3;
	public int pist4;
	public int pist5;
	public int pist6;
	public int driftpist1;


	void Awake() {
		buton = GetComponent<Button>();


	}
	void Update () {
	
		    // A key that was never saved reads as 0, so its handler treats it as not yet bought.
		    pist2 = PlayerPrefs.GetInt ("pist2");
		    pist3 = PlayerPrefs.GetInt ("pist3");
		    pist4 = PlayerPrefs.GetInt ("pist4");
		    pist5 = PlayerPrefs.GetInt ("pist5");
		    pist6 = PlayerPrefs.GetInt ("pist6");

		
		
		    driftpist1 = PlayerPrefs.GetInt ("driftpist1");
			altin = PlayerPrefs.GetInt ("altin");
	}







	public void Basildipist2(){
			

		if (pist2 == 0) {
			
			// The price check includes equality: with altin at 6500 the purchase goes through and
			// leaves 0.
			if (altin >= 6500) {
				
				PlayerPrefs.SetInt ("altin", altin - 6500);
				PlayerPrefs.SetInt ("pist2", 1);
			
			} else {
				
				buton.image.color = Color.red;
				
			}
		}
	}
	public void Basildipist3(){



		if (pist3 == 0) {

			if (altin >= 12000) {

				PlayerPrefs.SetInt ("altin", altin - 12000);
				PlayerPrefs.SetInt ("pist3", 1);
				} else {

				buton.image.color = Color.red;
				
			}
		}
	}
	public void Basildipist4(){
			if (pist4 == 0) {
			if (altin >= 17000) {

				PlayerPrefs.SetInt ("altin", altin - 17000);
				PlayerPrefs.SetInt ("pist4", 1);
				} else {

				buton.image.color = Color.red;
				
			}
		}
	}
	public void Basildipist5(){
			if (pist5 == 0) {
			if (altin >= 20000) {

				PlayerPrefs.SetInt ("altin", altin - 20000);
				PlayerPrefs.SetInt ("pist5", 1);
				} else {

				buton.image.color = Color.red;
				
			}
		}
	}
	public void Basildipist6(){
			if (pist6 == 0) {
			if (altin >= 24000) {

				PlayerPrefs.SetInt ("altin", altin - 24000);
				PlayerPrefs.SetInt ("pist6", 1);
				} else {

				buton.image.color = Color.red;
				
			}
		}
	}
	public void Basildidriftpist1(){
			if (driftpist1 == 0) {
			// Costs 20000, the same as Basildipist5.
			if (altin >= 20000) {

				PlayerPrefs.SetInt ("altin", altin - 20000);
				PlayerPrefs.SetInt ("driftpist1", 1);
				} else {

				buton.image.color = Color.red;
				
			}
		}
	}
}
