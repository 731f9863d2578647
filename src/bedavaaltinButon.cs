/*
 * Awards one-time free gold for UI buttons, and each button chooses its offer by its GameObject
 * name. Update reloads every claim flag and the gold balance from PlayerPrefs each frame. It also
 * keeps the "video" key and the ready and wait indicators in step with rewarded-video
 * availability. Basildi, wired to the button, works from those cached values. Link offers add gold
 * from the static bedavaAltinKontrol.verilecekAltin table, open the matching
 * bedavaAltinKontrol.adresler link and set the claim flag. The video offer pays 150 gold after a
 * finished ad. Table indices follow the offer: facebook 0, twitter 1, and secenek3 to secenek17
 * use 3 to 17.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class bedavaaltinButon : MonoBehaviour
{
	private string objeIsmi;
	/// <summary>
	/// Claim flags copied from PlayerPrefs in Update; 0 means the offer's gold has not been paid
	/// yet, 1 means it has.
	/// </summary>
	private int face;
	private int twitter;
	private int video;
	private int secenek3;
	private int secenek4;
	private int secenek5;
	private int secenek6;
	private int secenek7;
	private int secenek8;
	private int secenek9;
	private int secenek10;
	private int secenek11;
	private int secenek12;
	private int secenek13;
	private int secenek14;
	private int secenek15;
	private int secenek16;
	private int secenek17;

	/// <summary>
	/// Gold balance as last read in Update; Basildi adds link rewards to this cached value rather
	/// than rereading PlayerPrefs.
	/// </summary>
	private int altin;
	/// <summary>
	/// The "video" key as read in Update before that frame rewrites it, so it reflects ad readiness
	/// as of the previous frame.
	/// </summary>
	private int videoprefs;

	private bedavaAltinKontrol kontrol = new bedavaAltinKontrol();

	/// <summary>
	/// Shown while a rewarded video is ready, with bekle shown otherwise, so exactly one of the two
	/// is active after each Update.
	/// </summary>
	public GameObject hazir;
	public GameObject bekle;

	/// <summary>
	/// Initializes the ads service with precaching on platforms that report support; on others the
	/// empty branch sets nothing up.
	/// </summary>
	void Awake()
	{
		if (Advertisement.isSupported)
		{
			Advertisement.allowPrecache = true;
			Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
		}
		else
		{
		}

	}
	/// <summary>
	/// Polls every frame so the cached flags and balance follow PlayerPrefs writes, including those
	/// made by Basildi and the ad callback.
	/// </summary>
	void Update()
	{
        face = PlayerPrefs.GetInt("facebook");
		twitter = PlayerPrefs.GetInt("twitter");

		secenek3 = PlayerPrefs.GetInt ("secenek3");
		secenek4 = PlayerPrefs.GetInt ("secenek4");
		secenek5 = PlayerPrefs.GetInt ("secenek5");
		secenek6 = PlayerPrefs.GetInt ("secenek6");
		secenek7 = PlayerPrefs.GetInt ("secenek7");
		secenek8 = PlayerPrefs.GetInt ("secenek8");
		secenek9 = PlayerPrefs.GetInt ("secenek9");
		secenek10 = PlayerPrefs.GetInt ("secenek10");
		secenek11 = PlayerPrefs.GetInt ("secenek11");
		secenek12 = PlayerPrefs.GetInt ("secenek12");
		secenek13 = PlayerPrefs.GetInt ("secenek13");
		secenek14 = PlayerPrefs.GetInt ("secenek14");
		secenek15 = PlayerPrefs.GetInt ("secenek15");
		secenek16 = PlayerPrefs.GetInt ("secenek16");
		secenek17 = PlayerPrefs.GetInt ("secenek17");

		altin = PlayerPrefs.GetInt("altin");
		videoprefs = PlayerPrefs.GetInt("video");

		// Writes readiness into the "video" key every frame; videomenu writes the same key, and
		// the next Update reads it back into videoprefs.
		if(Advertisement.isReady("defaultVideoAndPictureZone"))
		{
			PlayerPrefs.SetInt("video", 1);
			hazir.SetActive(true);
			bekle.SetActive(false);
		}
		else
		{
			PlayerPrefs.SetInt("video", 0);
			bekle.SetActive(true);
			hazir.SetActive(false);
		}
	}
	/// <summary>
	/// The name checks are independent ifs, but a GameObject has a single name, so at most one
	/// branch runs and a name matching none does nothing.
	/// </summary>
	public void Basildi()
	{
		if(this.gameObject.name == "facebook")
		{
			// The first press pays: with altin 200 and a table entry of 50, "altin" becomes 250,
			// the link opens and the flag becomes 1; later presses only open the link.
			if(face == 0)
			{
				PlayerPrefs.SetInt("altin", altin + bedavaAltinKontrol.verilecekAltin[0]);
				Application.OpenURL(bedavaAltinKontrol.adresler[0]);
				PlayerPrefs.SetInt("facebook", 1);
			}
			else
			{
				Application.OpenURL(bedavaAltinKontrol.adresler[0]);
			}
		}

		if(this.gameObject.name == "twitter")
		{
			if(twitter == 0)
			{
				PlayerPrefs.SetInt("altin", altin + bedavaAltinKontrol.verilecekAltin[1]);
				Application.OpenURL(bedavaAltinKontrol.adresler[1]);
				PlayerPrefs.SetInt("twitter", 1);
			}
			else
			{
				Application.OpenURL(bedavaAltinKontrol.adresler[1]);
			}
		}

        if(this.gameObject.name == "video")
        {
            // Eligibility is fixed here from the previous frame's "video" value, before the ad
            // plays.
            bool odul = videoprefs == 1;
            // Readiness is checked again at press time rather than taken from videoprefs; if no
            // video is ready, the press does nothing.
            if(Advertisement.isReady("defaultVideoAndPictureZone"))
            { 
                // The 150 gold is paid once the video has been watched to its end.
                Advertisement.Show("defaultVideoAndPictureZone", new ShowOptions { resultCallback = sonuc =>
                {
                    if(odul && sonuc == ShowResult.Finished)
                    {
                        // Rereads the stored balance inside the callback because the ad finishes
                        // after Basildi returns; for example, a stored 300 becomes 450.
                        altin = PlayerPrefs.GetInt("altin");
                        PlayerPrefs.SetInt("altin", altin + 150);
                    }
                }}); 
            }
        }

		// secenek3 to secenek17 repeat the facebook pattern with a table index equal to the option
		// number, so index 2 of either table is not read here.
		if(this.gameObject.name == "secenek3")
		{
			if(secenek3 == 0)
			{
				PlayerPrefs.SetInt("altin", altin + bedavaAltinKontrol.verilecekAltin[3]);
				Application.OpenURL(bedavaAltinKontrol.adresler[3]);
				PlayerPrefs.SetInt("secenek3", 1);
			}
			else
			{
				Application.OpenURL(bedavaAltinKontrol.adresler[3]);
			}
		}
		if(this.gameObject.name == "secenek4")
		{
			if(secenek4 == 0)
			{
				PlayerPrefs.SetInt("altin", altin + bedavaAltinKontrol.verilecekAltin[4]);
				Application.OpenURL(bedavaAltinKontrol.adresler[4]);
				PlayerPrefs.SetInt("secenek4", 1);
			}
			else
			{
				Application.OpenURL(bedavaAltinKontrol.adresler[4]);
			}
		}
		if(this.gameObject.name == "secenek5")
		{
			if(secenek5 == 0)
			{
				PlayerPrefs.SetInt("altin", altin + bedavaAltinKontrol.verilecekAltin[5]);
				Application.OpenURL(bedavaAltinKontrol.adresler[5]);
				PlayerPrefs.SetInt("secenek5", 1);
			}
			else
			{
				Application.OpenURL(bedavaAltinKontrol.adresler[5]);
			}
		}
		if(this.gameObject.name == "secenek6")
		{
			if(secenek6 == 0)
			{
				PlayerPrefs.SetInt("altin", altin + bedavaAltinKontrol.verilecekAltin[6]);
				Application.OpenURL(bedavaAltinKontrol.adresler[6]);
				PlayerPrefs.SetInt("secenek6", 1);
			}
			else
			{
				Application.OpenURL(bedavaAltinKontrol.adresler[6]);
			}
		}
		if(this.gameObject.name == "secenek7")
		{
			if(secenek7 == 0)
			{
				PlayerPrefs.SetInt("altin", altin + bedavaAltinKontrol.verilecekAltin[7]);
				Application.OpenURL(bedavaAltinKontrol.adresler[7]);
				PlayerPrefs.SetInt("secenek7", 1);
			}
			else
			{
				Application.OpenURL(bedavaAltinKontrol.adresler[7]);
			}
		}
		if(this.gameObject.name == "secenek8")
		{
			if(secenek8 == 0)
			{
				PlayerPrefs.SetInt("altin", altin + bedavaAltinKontrol.verilecekAltin[8]);
				Application.OpenURL(bedavaAltinKontrol.adresler[8]);
				PlayerPrefs.SetInt("secenek8", 1);
			}
			else
			{
				Application.OpenURL(bedavaAltinKontrol.adresler[8]);
			}
		}
		if(this.gameObject.name == "secenek9")
		{
			if(secenek9 == 0)
			{
				PlayerPrefs.SetInt("altin", altin + bedavaAltinKontrol.verilecekAltin[9]);
				Application.OpenURL(bedavaAltinKontrol.adresler[9]);
				PlayerPrefs.SetInt("secenek9", 1);
			}
			else
			{
				Application.OpenURL(bedavaAltinKontrol.adresler[9]);
			}
		}
		if(this.gameObject.name == "secenek10")
		{
			if(secenek10 == 0)
			{
				PlayerPrefs.SetInt("altin", altin + bedavaAltinKontrol.verilecekAltin[10]);
				Application.OpenURL(bedavaAltinKontrol.adresler[10]);
				PlayerPrefs.SetInt("secenek10", 1);
			}
			else
			{
				Application.OpenURL(bedavaAltinKontrol.adresler[10]);
			}
		}
		if(this.gameObject.name == "secenek11")
		{
			if(secenek11 == 0)
			{
				PlayerPrefs.SetInt("altin", altin + bedavaAltinKontrol.verilecekAltin[11]);
				Application.OpenURL(bedavaAltinKontrol.adresler[11]);
				PlayerPrefs.SetInt("secenek11", 1);
			}
			else
			{
				Application.OpenURL(bedavaAltinKontrol.adresler[11]);
			}
		}
		if(this.gameObject.name == "secenek12")
		{
			if(secenek12 == 0)
			{
				PlayerPrefs.SetInt("altin", altin + bedavaAltinKontrol.verilecekAltin[12]);
				Application.OpenURL(bedavaAltinKontrol.adresler[12]);
				PlayerPrefs.SetInt("secenek12", 1);
			}
			else
			{
				Application.OpenURL(bedavaAltinKontrol.adresler[12]);
			}
		}
		if(this.gameObject.name == "secenek13")
		{
			if(secenek13 == 0)
			{
				PlayerPrefs.SetInt("altin", altin + bedavaAltinKontrol.verilecekAltin[13]);
				Application.OpenURL(bedavaAltinKontrol.adresler[13]);
				PlayerPrefs.SetInt("secenek13", 1);
			}
			else
			{
				Application.OpenURL(bedavaAltinKontrol.adresler[13]);
			}
		}
		if(this.gameObject.name == "secenek14")
		{
			if(secenek14 == 0)
			{
				PlayerPrefs.SetInt("altin", altin + bedavaAltinKontrol.verilecekAltin[14]);
				Application.OpenURL(bedavaAltinKontrol.adresler[14]);
				PlayerPrefs.SetInt("secenek14", 1);
			}
			else
			{
				Application.OpenURL(bedavaAltinKontrol.adresler[14]);
			}
		}
		if(this.gameObject.name == "secenek15")
		{
			if(secenek15 == 0)
			{
				PlayerPrefs.SetInt("altin", altin + bedavaAltinKontrol.verilecekAltin[15]);
				Application.OpenURL(bedavaAltinKontrol.adresler[15]);
				PlayerPrefs.SetInt("secenek15", 1);
			}
			else
			{
				Application.OpenURL(bedavaAltinKontrol.adresler[15]);
			}
		}
		if(this.gameObject.name == "secenek16")
		{
			if(secenek16 == 0)
			{
				PlayerPrefs.SetInt("altin", altin + bedavaAltinKontrol.verilecekAltin[16]);
				Application.OpenURL(bedavaAltinKontrol.adresler[16]);
				PlayerPrefs.SetInt("secenek16", 1);
			}
			else
			{
				Application.OpenURL(bedavaAltinKontrol.adresler[16]);
			}
		}
		if(this.gameObject.name == "secenek17")
		{
			if(secenek17 == 0)
			{
				PlayerPrefs.SetInt("altin", altin + bedavaAltinKontrol.verilecekAltin[17]);
				Application.OpenURL(bedavaAltinKontrol.adresler[17]);
				PlayerPrefs.SetInt("secenek17", 1);
			}
			else
			{
				Application.OpenURL(bedavaAltinKontrol.adresler[17]);
			}
		}
	}
}
