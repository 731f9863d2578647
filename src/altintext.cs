/*
 * Shows the integer stored under the altin key in this object's Text component.
 */
using UnityEngine;
using UnityEngine.UI;

public class altintext : MonoBehaviour {
	
	private Text potext;
	
	public float altin;
	
	void Update () {
	altin = PlayerPrefs.GetInt("altin");
	}
	
	void Awake () {
		potext = GetComponent<Text>();
	}
	void OnGUI () {
		potext.text = "" +altin;
	}
}
