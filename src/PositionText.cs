using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class PositionText : MonoBehaviour {

	public Text potext;
		void Awake () {
		
		potext=(Text)GetComponent(typeof(Text));}
	void OnGUI(){
		
		potext.text = "" + siralama.position + " / 3";
		
	}
}
