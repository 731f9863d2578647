/*
 * Plays the AudioSource on the object tagged muzik only while the static muzikmenu.muzik is false,
 * then sets it true.
 */
using UnityEngine;

public class spawnmuzik : MonoBehaviour {
	public GameObject prefab;
	int muzik;
	// Use this for initialization
	void Start () {
		
		
		prefab = GameObject.FindWithTag("muzik");
		
		
		if (muzikmenu.muzik == false)
		{			
			prefab.GetComponent<AudioSource>().Play();
			muzikmenu.muzik = true;
		}
	}
}
