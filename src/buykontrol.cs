/*
 * Each frame, reads stored flags and shows or hides one image, text and button for the entry
 * chosen by garajileri.i.
 */
using UnityEngine;

public class buykontrol : MonoBehaviour {

	public GameObject resim;
	public GameObject text;
	public GameObject buton;

	public int dogan;
	public int kartal;
	public int sahinmod;
	public int bmw;

	void Update () {
		kartal = PlayerPrefs.GetInt ("kartalbuy");
		dogan = PlayerPrefs.GetInt ("doganbuy");
		sahinmod = PlayerPrefs.GetInt ("sahinmodbuy");
		bmw = PlayerPrefs.GetInt ("bmwbuy");

		// Index 2 checks the kartal key, 3 bmw, 4 dogan and 5 sahinmod. For these, a flag of 1
		// hides the three objects and 0 shows them.
		if (garajileri.i == 2 && kartal == 1) {
		resim.SetActive (false);
		text.SetActive (false);
		buton.SetActive (false);
				}
		if (garajileri.i == 2 && kartal == 0) {
			resim.SetActive (true);
			text.SetActive (true);
			buton.SetActive (true);
				}
		if (garajileri.i == 3 && bmw == 1) {
			resim.SetActive (false);
			text.SetActive (false);
			buton.SetActive (false);
		}
		if (garajileri.i == 3 && bmw == 0) {
			resim.SetActive (true);
			text.SetActive (true);
			buton.SetActive (true);
		}
		if (garajileri.i == 4 && dogan == 1) {
			resim.SetActive (false);
			text.SetActive (false);
			buton.SetActive (false);
		}
		if (garajileri.i == 4 && dogan == 0) {
			resim.SetActive (true);
			text.SetActive (true);
			buton.SetActive (true);
		}
		if (garajileri.i == 5 && sahinmod == 1) {
			resim.SetActive (false);
			text.SetActive (false);
			buton.SetActive (false);
		}
		// For other indexes, or flags that are neither 0 nor 1, the objects keep their last state.
		if (garajileri.i == 5 && sahinmod == 0) {
			resim.SetActive (true);
			text.SetActive (true);
			buton.SetActive (true);
		}
		
	}
}
