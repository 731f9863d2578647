/*
 * Checks start-up defaults, the settings screen and the buttons that change scenes. Tests call the
 * button handlers directly, run a frame and compare Application.loadedLevelName, PlayerPrefs keys
 * and button colours with expected values. A handler's level change is expected to show only after
 * the next frame, so each press is followed by Engine.Frame before the level is checked.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StartAndMenuTests : Scene
{
    [Fact]
    public void FirstStartWritesDefaultsAndLoadsTheSplash()
    {
        // With no keys saved, the first frame is expected to write six flags as 1, keep Turkce at
        // 0, pick quality level 0 and load splashekran.
        Add<startkontrol>();
        Engine.Frame();
        Assert.Equal("splashekran", Application.loadedLevelName);
        foreach (string key in new[] { "sesacik", "muzikacik", "gradusuk", "kontsensor", "English", "sahinuse" })
            Assert.Equal(1, PlayerPrefs.GetInt(key));
        Assert.Equal(0, PlayerPrefs.GetInt("Turkce"));
        Assert.Equal(0, QualitySettings.GetQualityLevel());
    }

    [Fact]
    public void SavedChoicesAreKept()
    {
        // grayuksek, Turkce and kartaluse each override a default: gradusuk, English and sahinuse
        // stay 0 and quality becomes level 1.
        PlayerPrefs.SetInt("grayuksek", 1);
        PlayerPrefs.SetInt("Turkce", 1);
        PlayerPrefs.SetInt("kartaluse", 1);
        Add<startkontrol>();
        Engine.Frame();
        Assert.Equal(0, PlayerPrefs.GetInt("gradusuk"));
        Assert.Equal(0, PlayerPrefs.GetInt("English"));
        Assert.Equal(0, PlayerPrefs.GetInt("sahinuse"));
        Assert.Equal(1, QualitySettings.GetQualityLevel());
    }

    [Fact]
    public void SettingsScreenSavesEachGroupAndHighlightsTheChoice()
    {
        // startkontrol is registered as a level because the settings screen is expected to load it
        // on the next frame.
        Engine.levels.Add("startkontrol");
        Load("ayarlar");
        ayarlarbuton buttons = Add<ayarlarbuton>();
        AyarKontrol colours = Add<AyarKontrol>();
        colours.trayar = Buttons(9);
        colours.enayar = Buttons(9);
        buttons.DilEnglish();
        buttons.SesKapali();
        buttons.KontrolDirek();
        buttons.GrafikYuksek();
        // Each choice writes its own key as 1 and clears the other keys of its group, e.g. English
        // 1 with Turkce 0 and seskapali 1 with sesacik 0.
        Assert.Equal(new[] { 0, 1, 1, 0, 0, 0, 1, 0, 1 }, new[] { "sesacik", "seskapali", "grayuksek", "gradusuk",
            "kontsensor", "kontbuton", "kontdireksiyon", "Turkce", "English" }.Select(PlayerPrefs.GetInt));
        Engine.Frame();
        Assert.Equal("startkontrol", Application.loadedLevelName);
        Color[] english = colours.enayar.Select(b => b.image.color).ToArray();
        // Only the chosen language's array is recoloured, with selected entries yellow and the
        // rest gray, while the other array stays white.
        Assert.Equal(new[] { Color.gray, Color.yellow, Color.gray, Color.yellow, Color.gray, Color.gray, Color.gray, Color.yellow, Color.yellow }, english);
        Assert.All(colours.trayar, b => Assert.Equal(Color.white, b.image.color));

        // A new AyarKontrol with fresh button arrays lets the Turkish colours be checked on
        // buttons no earlier frame has touched.
        colours = Add<AyarKontrol>();
        colours.trayar = Buttons(9);
        colours.enayar = Buttons(9);
        buttons = Add<ayarlarbuton>();
        buttons.DilTurkce();
        buttons.SesAcik();
        buttons.KontrolSensor();
        buttons.GrafikDusuk();
        Engine.Frame();
        Color[] turkish = colours.trayar.Select(b => b.image.color).ToArray();
        Assert.Equal(new[] { Color.yellow, Color.gray, Color.yellow, Color.gray, Color.yellow, Color.gray, Color.yellow, Color.gray, Color.gray }, turkish);
        Assert.All(colours.enayar, b => Assert.Equal(Color.white, b.image.color));
    }

    [Fact]
    public void SceneButtonsLoadTheirLevels()
    {
        (System.Action press, string level)[] buttons =
        {
            (Add<oyna>().basildi, "changemode"), (Add<garaj>().basildi, "garaj1"), (Add<ayarlar>().basildi, "ayarlar"),
            (Add<hakkinda>().basildi, "hakkinda"), (Add<bedavaaltin>().basildi, "bedavaaltin"),
        };
        // Each press must leave the level unchanged until a frame runs; loading "" between buttons
        // resets loadedLevelName for the next check.
        foreach ((System.Action press, string level) in buttons)
        {
            press();
            Assert.Equal("", Application.loadedLevelName);
            Engine.Frame();
            Assert.Equal(level, Application.loadedLevelName);
            Load("");
        }
        // modno 2 is expected to load driftmodu; geri then leads from driftmodu to changemode and
        // from changemode to menu, so its target depends on the current level.
        modsecme mode = Add<modsecme>();
        mode.modno = 2;
        mode.tiklandi();
        Engine.Frame();
        Assert.Equal("driftmodu", Application.loadedLevelName);
        Add<geri>().Basildi();
        Engine.Frame();
        Assert.Equal("changemode", Application.loadedLevelName);
        Add<geri>().Basildi();
        Engine.Frame();
        Assert.Equal("menu", Application.loadedLevelName);
    }

    [Fact]
    public void DriftTrackLoadsOnlyWhenOwned()
    {
        // Without driftpist1 the press loads nothing; once it is 1, the same press loads
        // loading10.
        driftpistler track = Add<driftpistler>();
        track.Basildi();
        Engine.Frame();
        Assert.Equal("", Application.loadedLevelName);
        PlayerPrefs.SetInt("driftpist1", 1);
        track.Basildi();
        Engine.Frame();
        Assert.Equal("loading10", Application.loadedLevelName);
    }

    [Theory]
    [InlineData(typeof(loading1), "pist1")]
    [InlineData(typeof(loading2), "pist2")]
    [InlineData(typeof(loading3), "pist3")]
    [InlineData(typeof(loading4), "pist4")]
    public void LoadingScreenLoadsItsTrackAfterFiveSeconds(System.Type screen, string track)
    {
        // 245 frames load nothing and 255 load the track, so the checks sit on either side of the
        // five-second wait.
        new GameObject("loading").AddComponent(screen);
        Engine.Frame(245);
        Assert.Equal("", Application.loadedLevelName);
        Engine.Frame(10);
        Assert.Equal(track, Application.loadedLevelName);
    }
}
