/*
 * Drives menu-side behaviours by advancing Engine frames and checks the effects on PlayerPrefs,
 * GameObject activity, audio and UI text. Each test builds its objects with the Scene helpers,
 * writes the preference keys the scripts read, runs one or more frames and asserts the resulting
 * state. The Scene base constructor resets the Engine before every test, so static flags and
 * stored keys set here start over in the next test.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Scene
{
    [Fact]
    public void LanguageObjectsFollowTheChosenLanguage()
    {
        // Turkce is written before either component is added, so both read it on their first
        // frame; the at-start pair begins inactive, so the first assertion shows the script
        // switched the Turkish object on.
        PlayerPrefs.SetInt("Turkce", 1);
        DilKontrol atStart = Add<DilKontrol>();
        atStart.turkceobje = new GameObject("tr");
        atStart.englishobje = new GameObject("en");
        atStart.turkceobje.SetActive(false);
        atStart.englishobje.SetActive(false);
        // This pair keeps its default active state, so the expected (true, false) shows the
        // every-frame script switched the English object off.
        DilKontrol2 everyFrame = Add<DilKontrol2>();
        everyFrame.turkceobje = new GameObject("tr");
        everyFrame.englishobje = new GameObject("en");
        Engine.Frame();
        Assert.Equal((true, false), (atStart.turkceobje.activeSelf, atStart.englishobje.activeSelf));
        Assert.Equal((true, false), (everyFrame.turkceobje.activeSelf, everyFrame.englishobje.activeSelf));
        // Turkce is still 1 here, so the expected (false, true) means English wins for the
        // every-frame script when both keys are set.
        PlayerPrefs.SetInt("English", 1);
        Engine.Frame();
        Assert.Equal((false, true), (everyFrame.turkceobje.activeSelf, everyFrame.englishobje.activeSelf));
    }

    [Fact]
    public void SoundFollowsTheSetting()
    {
        Add<seskontrol>();
        PlayerPrefs.SetInt("seskapali", 1);
        Engine.Frame();
        Assert.True(AudioListener.pause);
        // seskapali is cleared before sesacik is set, so the second frame sees only the on flag
        // and AudioListener.pause is expected to be lifted.
        PlayerPrefs.SetInt("seskapali", 0);
        PlayerPrefs.SetInt("sesacik", 1);
        Engine.Frame();
        Assert.False(AudioListener.pause);
    }

    [Fact]
    public void MenuMusicSurvivesLevelsAndRaceMusicFollowsItsSetting()
    {
        // Registers level0 to level23 so the later loads of level12 and level3 name known levels.
        Engine.levels.AddRange(Enumerable.Range(0, 24).Select(i => "level" + i));
        // created is a static flag shared by every muzikmenu; clearing it lets the first copy
        // claim the role, and the second copy is then expected to stay silent.
        muzikmenu.created = false;
        GameObject menuMusic = new GameObject("menu music") { tag = "muzik" };
        menuMusic.AddComponent<AudioSource>();
        menuMusic.AddComponent<muzikmenu>();
        GameObject again = new GameObject("menu music");
        again.AddComponent<AudioSource>();
        again.AddComponent<muzikmenu>();
        Assert.Equal((true, false), (menuMusic.audio.isPlaying, again.audio.isPlaying));
        // After level12 the tagged object still exists but its music is stopped and the static
        // muzik flag is false; loading level3 and adding spawnmuzik starts both again.
        Load("level12");
        Assert.True(menuMusic);
        Assert.False(menuMusic.audio.isPlaying || muzikmenu.muzik);
        Load("level3");
        Add<spawnmuzik>();
        Engine.Frame();
        Assert.True(menuMusic.audio.isPlaying && muzikmenu.muzik);

        // With muzikkapali set, the race player still picks one of its four clips and reports
        // playing, but its AudioSource is disabled until MuzikAcik runs and a frame passes.
        muzikkontrol race = Add<muzikkontrol>();
        race.muzikdizi = Enumerable.Range(0, 4).Select(i => new AudioClip("song" + i)).ToArray();
        PlayerPrefs.SetInt("muzikkapali", 1);
        Engine.Frame();
        Assert.Contains(race.audio.clip, race.muzikdizi);
        Assert.True(race.audio.isPlaying);
        Assert.False(race.audio.enabled);
        Add<pauseayar>().MuzikAcik();
        Engine.Frame();
        Assert.True(race.audio.enabled);
    }

    [Fact]
    public void GoldCounterShowsSavedGold()
    {
        // The counter shows 1234 after one frame; once altın is added, both the stored altin value
        // and the text are expected to read 1000 after two more frames.
        Text counter = Add<Text>();
        counter.gameObject.AddComponent<altintext>();
        PlayerPrefs.SetInt("altin", 1234);
        Engine.Frame();
        Assert.Equal("1234", counter.text);
        Add<altın>();
        Engine.Frame(2);
        Assert.Equal(("1000", 1000), (counter.text, PlayerPrefs.GetInt("altin")));
    }

    [Fact]
    public void DailyBonusPaysOncePerDay()
    {
        // English selects the EN prefab, which starts inactive and is expected to appear on the
        // first frame.
        PlayerPrefs.SetInt("English", 1);
        PlayerPrefs.SetInt("altin", 10);
        gunlukaltinkontrol bonus = Add<gunlukaltinkontrol>();
        bonus.gunlukprefabTR = new GameObject("tr");
        bonus.gunlukprefabEN = new GameObject("en");
        bonus.gunlukprefabEN.SetActive(false);
        Engine.Frame();
        Assert.True(bonus.gunlukprefabEN.activeSelf);
        // The click raises altin from 10 to 2010, a bonus of 2000, and the offer is hidden on the
        // next frame.
        Add<gunlukbuton>().Tiklandi();
        Engine.Frame();
        Assert.Equal(2010, PlayerPrefs.GetInt("altin"));
        Assert.False(bonus.gunlukprefabEN.activeSelf);
        // Storing yesterday's day, month and year in Dun, Ay and Yil makes the next frame treat
        // the bonus as due again, so the EN prefab reappears.
        DateTime yesterday = DateTime.Now.AddDays(-1);
        PlayerPrefs.SetInt("Dun", yesterday.Day);
        PlayerPrefs.SetInt("Ay", yesterday.Month);
        PlayerPrefs.SetInt("Yil", yesterday.Year);
        Engine.Frame();
        Assert.True(bonus.gunlukprefabEN.activeSelf);
    }

    [Fact]
    public void ExitButtonWaitsThreeSeconds()
    {
        // The button and its EventTrigger stay disabled through 145 frames and are both enabled
        // after 155, so the checks sit on either side of the wait.
        Button exit = Add<Button>();
        EventTrigger trigger = exit.gameObject.AddComponent<EventTrigger>();
        exit.gameObject.AddComponent<cikisKontrol>();
        Engine.Frame(145);
        Assert.False(exit.interactable || trigger.enabled);
        Engine.Frame(10);
        Assert.True(exit.interactable && trigger.enabled);
    }
}
