/*
 * On each GUI pass, writes CarCheckpoint.currentLap over tursayisi into the attached UI Text.
 */
using UnityEngine;
using UnityEngine.UI;
public class LapText : MonoBehaviour {

	public Text potext;

	public int tursayisi;

	void Awake () {
		
		potext=GetComponent<Text>();}
	
	void OnGUI(){
		
		potext.text = CarCheckpoint.currentLap + " / " + tursayisi;
		}

}
