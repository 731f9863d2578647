/*
 * On each GUI pass, writes siralama.position over a fixed three into the attached UI Text.
 */
using UnityEngine;
using UnityEngine.UI;
public class PositionText : MonoBehaviour {

	public Text potext;
		void Awake () {
		
		potext=GetComponent<Text>();}
	void OnGUI(){
		
		potext.text = "" + siralama.position + " / 3";
		
	}
}
