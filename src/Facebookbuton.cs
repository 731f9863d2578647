/*
 * Shows a ready or waiting indicator for a video ad, and grants gold when the player opens outside
 * links or finishes the video. Update reads the stored values into fields each frame and writes ad
 * readiness to "video". The click handlers use those fields, so they act on state from the latest
 * frame. Each link pays out only while its flag in PlayerPrefs is not 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class Facebookbuton : MonoBehaviour {

	private int altin;
	private int videoprefs;
	public GameObject bekle;
	public GameObject hazir;
	private int spacemarket;
	private int bmwmarket;
	private int cometmarket;
	private int orangemarket;
	private int begenildi;

	void Awake() {
		
		if (Advertisement.isSupported) {
			Advertisement.allowPrecache = true;
			// Initialising in Awake lets ads start loading before Update begins polling readiness,
			// and precaching lets them download ahead of being shown.
			Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
		}
		
		else { 
			Debug.Log("Platform not supported");
		}
	}

	void Update () {
		
		// Re-reading every frame means the handlers below add rewards to the current gold total
		// rather than a stale one.
		altin = PlayerPrefs.GetInt("altin");
		videoprefs = PlayerPrefs.GetInt("video");
		begenildi = PlayerPrefs.GetInt("begenildi");
		spacemarket = PlayerPrefs.GetInt("spacemarket");
		bmwmarket = PlayerPrefs.GetInt("bmwmarket");
		// This field is backed by the "sahinmarket" key, which is the same key cometmarketbasildi
		// sets.
		cometmarket = PlayerPrefs.GetInt("sahinmarket");
		orangemarket = PlayerPrefs.GetInt("orangemarket");

	// Setting both objects in each branch keeps exactly one of hazir and bekle visible.
	if (Advertisement.isReady("defaultVideoAndPictureZone")) 
		{
			PlayerPrefs.SetInt("video",1);
			hazir.SetActive (true);
			bekle.SetActive (false);
		}

	else 
		{
			PlayerPrefs.SetInt("video",0);
			bekle.SetActive (true);
			hazir.SetActive (false);
		}
	}

	public void facebasildi () {

		// The link opens in both branches, and only the first branch skips the reward. While
		// "begenildi" is not 1, a click adds 1000 gold, so 200 becomes 1200.
		if (begenildi == 1) {
			Application.OpenURL ("https://www.facebook.com/evnerel");
			}

		else {
			Application.OpenURL ("https://www.facebook.com/evnerel");
			PlayerPrefs.SetInt ("altin", altin + 1000);
			PlayerPrefs.SetInt ("begenildi", 1);
			}
		}

	public void spacemarketbasildi () { 
	if (spacemarket == 1) {
			Application.OpenURL ("market://details?id=com.evnerel.spaceball");
		}
	else {
			Application.OpenURL ("market://details?id=com.evnerel.spaceball");
			// The first open adds 500 gold and sets the flag to 1, so later clicks only open the
			// link.
			PlayerPrefs.SetInt ("altin", altin + 500);
			PlayerPrefs.SetInt ("spacemarket", 1);
		}
	}


	public void cometmarketbasildi () { 
	if (cometmarket == 1) {
			Application.OpenURL ("market://details?id=com.evnerel.sahindoganrace");
		}
	else {
			Application.OpenURL ("market://details?id=com.evnerel.sahindoganrace");
			PlayerPrefs.SetInt ("altin", altin + 500);
			PlayerPrefs.SetInt ("sahinmarket", 1);
		}
	}
	
	public void bmwmarketbasildi () { 
	if (bmwmarket == 1) {
			Application.OpenURL ("market://details?id=com.VallaBex.bmw");
		}
	else {
			Application.OpenURL ("market://details?id=com.VallaBex.bmw");
			PlayerPrefs.SetInt ("altin", altin + 500);
			PlayerPrefs.SetInt ("bmwmarket", 1);
		}
	}


	public void orangemarketbasildi () { 
	if (orangemarket == 1) {
			Application.OpenURL ("market://details?id=com.obbenor.Orangeball");
		}
	else {
			Application.OpenURL ("market://details?id=com.obbenor.Orangeball");
			PlayerPrefs.SetInt ("altin", altin + 500);
			PlayerPrefs.SetInt ("orangemarket", 1);
		}
	}


	public void videobasildi() {

		// This is captured before Show, so the reward depends on the readiness that the last
		// Update stored.
		bool odul = videoprefs == 1;

		if (Advertisement.isReady("defaultVideoAndPictureZone"))
		{
			// Gold is added once the video has been watched to its end.
			Advertisement.Show("defaultVideoAndPictureZone", new ShowOptions { resultCallback = sonuc => {
				if (odul && sonuc == ShowResult.Finished) {
					// Gold is read again because the callback runs after the ad closes, when the
					// cached field may be stale. For example, 300 becomes 450.
					altin = PlayerPrefs.GetInt ("altin");
					PlayerPrefs.SetInt ("altin", altin + 150);
				}
			}});
		}
	}
}
