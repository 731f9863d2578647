/*
 * Menu version of the rewarded-video button. Update mirrors ad readiness into the "video" key each
 * frame, and Basildi shows the ad and adds 150 gold to the stored balance once it finishes.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class videomenu : MonoBehaviour
{
	private int altin;
	private int videoprefs;
	
	void Awake()
	{
		if (Advertisement.isSupported)
		{
			Advertisement.allowPrecache = true;
			Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
		}
		else
		{
			Debug.Log("Platform not supported");
		}
		
	}
	void Start()
	{
		
	}
	void Update()
	{
		altin = PlayerPrefs.GetInt("altin");
		videoprefs = PlayerPrefs.GetInt("video");
		
		if(Advertisement.isReady("defaultVideoAndPictureZone"))
		{
			PlayerPrefs.SetInt("video", 1);
		}
		else
		{
			PlayerPrefs.SetInt("video", 0);
		}
	}
	public void Basildi()
	{
		// Eligibility uses the "video" value read before this frame's write, and the ad must also
		// be ready now; skipped or failed plays pay nothing.
		bool odul = videoprefs == 1;
		if(Advertisement.isReady("defaultVideoAndPictureZone"))
		{
			// The 150 gold is paid once the video has been watched to its end.
			Advertisement.Show("defaultVideoAndPictureZone", new ShowOptions { resultCallback = sonuc =>
			{
				if(odul && sonuc == ShowResult.Finished)
				{
					altin = PlayerPrefs.GetInt("altin");
					PlayerPrefs.SetInt("altin", altin + 150);
				}
			}}); 
		}
	}
}
