/*
 * Keeps a single persistent object that shows Google Mobile Ads interstitials and applies mute
 * settings from PlayerPrefs. A show is requested by setting the static i to 1, or by the first
 * load of scene 1; after each request, a new ad is loaded.
 */
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;

public class ReklamInterstitial : MonoBehaviour
{
	private static InterstitialAd reklamObjesi;
	public static int i;
	private int sesacik;
	private int seskapali;
	private int ilkreklam;
	private AdRequest reklamiAl;


	/// <summary>
	/// Static, so a copy made on a later scene load destroys itself.
	/// </summary>
	public static bool created=false;
	void Awake()
	{   
		DontDestroyOnLoad(transform.gameObject);
		if (!created)
		{
			DontDestroyOnLoad(this.gameObject);
			created=true;
		}
		else
		{
			Destroy(gameObject);
		}
		
	}

	void Update ()
	{
		sesacik = PlayerPrefs.GetInt("sesacik");
		seskapali = PlayerPrefs.GetInt("seskapali");
		if(sesacik==1)
		{AudioListener.pause = false;}
		// Checked after sesacik, so if both flags are 1 the audio stays paused.
		if(seskapali==1)
		{AudioListener.pause = true;}
		

		if(i == 1)
		{
			StartCoroutine(ReklamiGoster());


			reklamObjesi = new InterstitialAd("YOUR_AD_UNIT_ID");

			reklamiAl = new AdRequest.Builder().AddTestDevice("SIMULATOR")
				.AddTestDevice("YOUR_TEST_DEVICE_ID")
				.Build();

			reklamObjesi.LoadAd(reklamiAl);

			// Resetting stops the request repeating next frame.
			i=0;




		}
	}

	void Start()
	{
		ilkreklam=0;
		i=0;
		
		reklamObjesi=new InterstitialAd("YOUR_AD_UNIT_ID");
		reklamiAl=new AdRequest.Builder().AddTestDevice("SIMULATOR")
			.AddTestDevice("YOUR_TEST_DEVICE_ID")
				.Build();
		reklamObjesi.LoadAd(reklamiAl);
	}

	void OnLevelWasLoaded(int level)
	{
		if(level==1 && ilkreklam == 0)
		{
			StartCoroutine(ReklamiGoster());
			ilkreklam = 1;
		reklamObjesi=new InterstitialAd("YOUR_AD_UNIT_ID");
		reklamiAl=new AdRequest.Builder().AddTestDevice("SIMULATOR")
					.AddTestDevice("YOUR_TEST_DEVICE_ID")
						.Build();
		reklamObjesi.LoadAd(reklamiAl);
	


		}
	}

	IEnumerator ReklamiGoster()
	{
		// The field is re-read each frame, so this waits on whichever ad it holds.
		while (!reklamObjesi.IsLoaded()) 
		{
			yield return null;
		}
		reklamObjesi.Show();
	}
}
