using UnityEngine;
using System.Collections;
public class loading3 : MonoBehaviour {

	// Use this for initialization
	IEnumerator Start () {
		yield return new WaitForSeconds(5);
		Application.LoadLevel("pist3");
		}
	
}
