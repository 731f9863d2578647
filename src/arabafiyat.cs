/*
 * Each frame, picks a fixed price string for garajileri.i and writes it to this object's Text,
 * showing or hiding fiyat to match.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class arabafiyat : MonoBehaviour {

	public GameObject fiyat;
	Text potext;



	void Awake(){

		potext = GetComponent<Text>();
	}

	void Update () {



		if(garajileri.i == 1){

			fiyat.SetActive(false);

			potext.text = string.Empty;

		}

		// Values outside 1 to 5 change nothing, so the last shown state stays.
		if(garajileri.i == 2){

			fiyat.SetActive(true);

			potext.text = "10000";

		}

		if(garajileri.i == 3){

			fiyat.SetActive(true);

			potext.text = "14000";

		}

		if(garajileri.i == 4){

			fiyat.SetActive(true);

			potext.text = "18000";

		}

		if(garajileri.i == 5){

			fiyat.SetActive(true);

			potext.text = "27000";

		}


	

	}
}
