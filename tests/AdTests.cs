/*
 * Drives the ad scripts through a frame-stepped test scene and checks their effects through the
 * recorded log lines, the saved gold in PlayerPrefs and whether objects still exist or are active.
 * An interstitial script is checked for a single surviving instance, for showing on the first
 * entry to the menu level and again after a button requests it. Video and offer buttons are
 * checked for paying gold only on a finished view or a first claim, and for hiding offers already
 * claimed. A Vungle test screen is driven by touches and its Android calls are compared in order.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class AdTests : Scene
{
    /// <summary>
    /// Each constant is the exact log line a show request writes, so counting equal lines counts
    /// shows.
    /// </summary>
    const string Interstitial = "InterstitialAd.Show YOUR_AD_UNIT_ID";
    const string Video = "Advertisement.Show defaultVideoAndPictureZone";

    [Fact]
    public void InterstitialShowsOnFirstEntryToLevelOneAndAfterAButtonRaisedIt()
    {
        Engine.levels.AddRange(new[] { "start", "menu" });
        // The static flag outlives a test, so it is cleared here or the first instance would act
        // as a duplicate.
        ReklamInterstitial.created = false;
        ReklamInterstitial ads = Add<ReklamInterstitial>();
        GameObject copy = Add<ReklamInterstitial>().gameObject;
        // A destroyed Unity object compares as false, so this asserts that the second instance
        // removed itself while the first remains, as the later check on ads confirms.
        Assert.False(copy);
        Engine.Frame();
        Load("menu");
        Assert.True(ads);
        Assert.Single(Debug.lines, Interstitial);
        // Leaving and re-entering the menu must not show the interstitial a second time; only a
        // new request may.
        Load("start");
        Load("menu");
        Assert.Single(Debug.lines, Interstitial);
        // The button requests another interstitial, and two frames later the show count has risen
        // from one to two while the counter i is back at 0.
        Add<bitisdevam>().Basildi();
        Engine.Frame(2);
        Assert.Equal(2, Debug.lines.Count(l => l == Interstitial));
        Assert.Equal(0, ReklamInterstitial.i);
    }

    [Fact]
    public void VideoButtonsPayAndShowTheAdWhenReady()
    {
        PlayerPrefs.SetInt("altin", 100);
        videomenu menu = Add<videomenu>();
        Facebookbuton offers = Add<Facebookbuton>();
        (offers.bekle, offers.hazir) = (new GameObject("waiting"), new GameObject("ready"));
        bedavaaltinButon freeGold = Add<bedavaaltinButon>("video");
        (freeGold.bekle, freeGold.hazir) = (new GameObject("waiting"), new GameObject("ready"));
        Engine.Frame(2);
        Assert.Equal((true, false), (offers.hazir.activeSelf, offers.bekle.activeSelf));
        Assert.Equal((true, false), (freeGold.hazir.activeSelf, freeGold.bekle.activeSelf));
        menu.Basildi();
        offers.videobasildi();
        freeGold.Basildi();
        // Three finished views raise the gold from 100 to 550, so together they pay 450, and each
        // press writes one video show line.
        Assert.Equal(550, PlayerPrefs.GetInt("altin"));
        Assert.Equal(3, Debug.lines.Count(l => l == Video));
        // With the next view reported as skipped, the same three presses must leave the gold at
        // 550.
        Advertisement.nextResult = ShowResult.Skipped;
        menu.Basildi();
        offers.videobasildi();
        freeGold.Basildi();
        Assert.Equal(550, PlayerPrefs.GetInt("altin"));
    }

    [Fact]
    public void LikeAndStoreOffersPayOnceAndClaimedOnesHide()
    {
        PlayerPrefs.SetInt("altin", 100);
        Facebookbuton offers = Add<Facebookbuton>();
        (offers.bekle, offers.hazir) = (new GameObject("waiting"), new GameObject("ready"));
        bedavafacekontrol shown = Add<bedavafacekontrol>();
        // The ten objects are paired as marker and text for the like offer and for four store
        // offers, in the order of the two assignments below.
        GameObject[] o = Objects(10);
        (shown.faceob, shown.facetext, shown.spacemarketob, shown.spacemarkettext, shown.cometmarketob) = (o[0], o[1], o[2], o[3], o[4]);
        (shown.cometmarkettext, shown.bmwmarketob, shown.bmwmarkettext, shown.orangemarketob, shown.orangemarkettext) = (o[5], o[6], o[7], o[8], o[9]);
        Engine.Frame();
        offers.facebasildi();
        Engine.Frame();
        offers.cometmarketbasildi();
        Engine.Frame();
        offers.facebasildi();
        offers.cometmarketbasildi();
        Engine.Frame();
        offers.orangemarketbasildi();
        Engine.Frame();
        // Pressing like and the comet store offer twice each, then the orange offer once, pays
        // 1000 + 500 + 500, so a repeated press pays nothing.
        Assert.Equal(100 + 1000 + 500 + 500, PlayerPrefs.GetInt("altin"));
        Assert.Equal(2, Debug.lines.Count(l => l == "OpenURL https://www.facebook.com/evnerel"));
        Assert.Equal(2, Debug.lines.Count(l => l == "OpenURL market://details?id=com.evnerel.sahindoganrace"));
        // The like, comet and orange pairs are hidden after being claimed, while the space and bmw
        // pairs, never pressed, stay shown.
        Assert.Equal(new[] { false, false, true, true, false, false, true, true, false, false }, o.Select(x => x.activeSelf));
    }

    [Fact]
    public void VungleTestScreenButtonsReachTheAndroidActivity()
    {
        Add<EXAMPLESCRIPT>("vungle");
        const string activity = "com.unity3d.player.UnityPlayer.currentActivity";
        foreach (float guiY in new[] { 50, 150, 300, 400 })
        {
            // The listed values are GUI rows measured from the top, while touch positions count
            // from the bottom, so each is flipped with Screen.height.
            Touch(50, Screen.height - guiY, TouchPhase.Began);
            Engine.Frame();
        }
        // The four rows map in order to init, show, an availability check that reports
        // unavailable, and an incentivized show.
        Assert.Equal(new[]
        {
            activity + ".Call ADInit(YOUR_VUNGLE_APP_ID, vungle)", activity + ".Call DoToast(Vungle Initialized)",
            activity + ".Call ADShow()",
            activity + ".CallStatic isAdAvailable()", activity + ".Call DoToast(is not Available)",
            activity + ".Call ADIncentivized(True, Username)",
        }, Debug.lines);
    }
}
