/*
 * Each frame, rereads five PlayerPrefs flags and hides each matching pair of GameObjects when its
 * flag is 1, showing the pair otherwise, so the panel follows flag changes made at runtime without
 * any refresh call.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class bedavafacekontrol : MonoBehaviour {

	int begenildi;

	public GameObject faceob;
	public GameObject facetext;


	int spacemarket;
	int bmwmarket;
	int cometmarket;
	int orangemarket;

	public GameObject spacemarketob;
	public GameObject spacemarkettext;

	public GameObject cometmarketob;
	public GameObject cometmarkettext;

	public GameObject bmwmarketob;
	public GameObject bmwmarkettext;

	public GameObject orangemarketob;
	public GameObject orangemarkettext;



		void Update () {

			// A missing key reads as 0, so each pair stays visible until its flag is saved as 1.
			begenildi = PlayerPrefs.GetInt("begenildi");

			spacemarket = PlayerPrefs.GetInt("spacemarket");
			bmwmarket = PlayerPrefs.GetInt("bmwmarket");
			// cometmarket is read from the "sahinmarket" key, not from a key named after the
			// field.
			cometmarket = PlayerPrefs.GetInt("sahinmarket");
			orangemarket = PlayerPrefs.GetInt("orangemarket");

		if(begenildi == 1){

				faceob.SetActive(false);
				facetext.SetActive(false);

			}
			else{

				faceob.SetActive(true);

				facetext.SetActive(true);
			}
		

		// Any value other than 1, such as 2, shows the pair just as 0 does.
		if(spacemarket == 1){

			spacemarketob.SetActive(false);

			spacemarkettext.SetActive(false);

		}
		else{

			spacemarketob.SetActive(true);

			spacemarkettext.SetActive(true);

		}

		if(cometmarket == 1){

			cometmarketob.SetActive(false);

			cometmarkettext.SetActive(false);

		}
		else{

			cometmarketob.SetActive(true);

			cometmarkettext.SetActive(true);

		}


		if(bmwmarket == 1){

			bmwmarketob.SetActive(false);

			bmwmarkettext.SetActive(false);

		}
		else{

			bmwmarketob.SetActive(true);

			bmwmarkettext.SetActive(true);

		}


		if(orangemarket == 1){

			orangemarketob.SetActive(false);

			orangemarkettext.SetActive(false);

		}
		else{

			orangemarketob.SetActive(true);

			orangemarkettext.SetActive(true);

		}
	}
}
