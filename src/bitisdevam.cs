/*
 * Each handler increments the shared ReklamInterstitial.i counter, then loads its named scene.
 */
using UnityEngine;

public class bitisdevam : MonoBehaviour {

	
	public void Basildi(){
		ReklamInterstitial.i++ ;
		Application.LoadLevel ("startgame");
	}
	public void BasildiDrift(){
		ReklamInterstitial.i++ ;
		Application.LoadLevel ("driftmodu");
	}
}
