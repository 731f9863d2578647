/*
 * Loads the loading1 scene when the player enters this trigger after its lap count reaches
 * tursayisi.
 */
using UnityEngine;

public class colliderupdate : MonoBehaviour {

	public static int degdi;
	public int tursayisi;
	void Start () {
	
		degdi=0;}
	void OnTriggerEnter (Collider other) {
	
	if (other.GetComponent<Collider>().tag == "Player"&& CarCheckpoint.currentLap>=tursayisi){
	//load
	Application.LoadLevel("loading1");
	
	}
	
	
	}
	
	
}
