using UnityEngine;
using System.Collections;
public class loading4 : MonoBehaviour {

	// Use this for initialization
	IEnumerator Start () {
		yield return new WaitForSeconds(5);
		Application.LoadLevel("pist4");
		}
	
}
