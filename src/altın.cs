using UnityEngine;

public class altın : MonoBehaviour {

	// Update is called once per frame
	void Update () {
	// Overwrites saved gold with 1000 every frame while this object is active.
	PlayerPrefs.SetInt("altin",1000);
	}
}
