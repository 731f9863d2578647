/*
 * Increments ReklamInterstitial.i, then loads the loading scene selected by loadings.
 */
using UnityEngine;

public class bitistekrar : MonoBehaviour {

	/// <summary>
	/// Values other than 1 to 4 or 10 load nothing.
	/// </summary>
	public int loadings;
	public void Basildi(){
		ReklamInterstitial.i++ ;
		if (loadings == 1) {
			Application.LoadLevel ("loading1");		
		}
		if (loadings == 2) {
			Application.LoadLevel ("loading2");		
		}
		if (loadings == 3) {
			Application.LoadLevel ("loading3");		
		}
		if (loadings == 4) {
			Application.LoadLevel ("loading4");		
		}
		if (loadings == 10) {
			Application.LoadLevel ("loading10");		
		}
	}
}
