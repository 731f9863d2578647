/*
 * Exercises the race scene: pedals, checkpoint and lap counting, speed and camera, countdown,
 * ranking, timer, finish rewards and the end and pause menus. Much of the race state lives in
 * static fields on CarCheckpoint, CarCheckpointAI and CarCheckpointAI2, which the ranking and
 * finish tests set directly instead of driving cars around a track. Results are read back through
 * PlayerPrefs keys, UI text, Application.loadedLevelName, Time.timeScale and the static
 * ReklamInterstitial.i counter.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RaceTests : Scene
{
    [Fact]
    public void TouchPedalsWriteGasAndBrakeOnTheirTexture()
    {
        gaz gas = Add<gaz>();
        // The gas texture spans x 600 to 800 and the brake x 0 to 200, both y 0 to 200, so a touch
        // at (700, 100) lands on gas and (100, 100) on brake.
        gas.gameObject.AddComponent<GUITexture>().pixelInset = new Rect(600, 0, 200, 200);
        fren brake = Add<fren>();
        brake.gameObject.AddComponent<GUITexture>().pixelInset = new Rect(0, 0, 200, 200);
        Touch(700, 100, TouchPhase.Began);
        Engine.Frame();
        Assert.Equal((1, 0), (PlayerPrefs.GetInt("gaz"), PlayerPrefs.GetInt("fren")));
        // Each Touch call replaces Input.touches with a single touch, so the pedals are checked
        // one at a time; an Ended touch on gas and a Canceled one on brake are both expected to
        // bring their key back to 0.
        Touch(100, 100, TouchPhase.Began, 1);
        Engine.Frame();
        Assert.Equal(1, PlayerPrefs.GetInt("fren"));
        Touch(700, 100, TouchPhase.Ended);
        Engine.Frame();
        Touch(100, 100, TouchPhase.Canceled, 1);
        Engine.Frame();
        Assert.Equal((0, 0), (PlayerPrefs.GetInt("gaz"), PlayerPrefs.GetInt("fren")));
        // With disableTouches set, a Began touch inside the gas area is expected to leave gaz at
        // 0.
        gas.disableTouches = true;
        Touch(700, 100, TouchPhase.Began);
        Engine.Frame();
        Assert.Equal(0, PlayerPrefs.GetInt("gaz"));
    }

    /// <summary>
    /// Builds a tagged car with a Collider and assigns the shared track to its public
    /// checkPointArray field through reflection, so one helper serves all three checkpoint types;
    /// if T has no such public field, GetField returns null and the SetValue call throws.
    /// </summary>
    static T Car<T>(string tag, Transform[] track) where T : Component
    {
        T car = Add<T>(tag);
        car.tag = tag;
        car.gameObject.AddComponent<Collider>();
        typeof(T).GetField("checkPointArray").SetValue(car, track);
        return car;
    }

    [Fact]
    public void CheckpointsInOrderCountLapsForEachCar()
    {
        // Three checkpoints 100 apart along z: cp0 at 0, cp1 at 100, cp2 at 200.
        Transform[] track = new Transform[3];
        for (int i = 0; i < 3; i++)
        {
            track[i] = Add<checkpoints>("cp" + i).transform;
            track[i].position = new Vector3(0, 0, 100 * i);
        }
        Collider player = Car<CarCheckpoint>("Player", track).collider;
        Collider ai1 = Car<CarCheckpointAI>("AI_1", track).collider;
        Car<CarCheckpointAI2>("AI_2", track);
        colliderupdate finish = Add<colliderupdate>();
        finish.tursayisi = 2;
        Text lap = Add<Text>();
        lap.gameObject.AddComponent<LapText>().tursayisi = 2;
        Engine.Frame();

        // Hitting checkpoint 1 first leaves currentCheckpoint at 0, so only the next checkpoint in
        // order counts.
        track[1].SendMessage("OnTriggerEnter", player);
        Assert.Equal(0, CarCheckpoint.currentCheckpoint);
        // Passing checkpoint 0 advances the lap: the player's 0, 1, 2, 0 ends on lap 2 with
        // checkpoint 1 next, AI_1's single pass gives lap 1, and AI_2, never triggered, stays on
        // lap 0.
        foreach (int cp in new[] { 0, 1, 2, 0 })
            track[cp].SendMessage("OnTriggerEnter", player);
        track[0].SendMessage("OnTriggerEnter", ai1);
        Engine.Frame();
        Assert.Equal((2, 1), (CarCheckpoint.currentLap, CarCheckpoint.currentCheckpoint));
        Assert.Equal((1, 1, 0), (CarCheckpointAI.currentLap, CarCheckpointAI.currentCheckpoint, CarCheckpointAI2.currentLap));
        // dist is expected to be 100, the gap from the player at the origin to checkpoint 1 at z
        // 100; the lap text shows the current lap over tursayisi.
        Assert.Equal(100f, CarCheckpoint.dist, 3);
        Assert.Equal("2 / 2", lap.text);

        // The finish trigger from AI_1 loads nothing; the player crossing it on lap 2 of 2 loads
        // loading1.
        finish.SendMessage("OnTriggerEnter", ai1);
        Engine.Frame();
        Assert.Equal("", Application.loadedLevelName);
        finish.SendMessage("OnTriggerEnter", player);
        Engine.Frame();
        Assert.Equal("loading1", Application.loadedLevelName);
    }

    [Fact]
    public void SpeedTextAndCameraFollowTheCar()
    {
        // Velocity (3, 0, 4) has magnitude 5, and the speed text is expected to read 20, four
        // times that.
        Rigidbody car = Add<Rigidbody>("car");
        car.gameObject.AddComponent<CarTelemetry>();
        car.velocity = new Vector3(3, 0, 4);
        Text speed = Add<Text>();
        speed.gameObject.AddComponent<hiztext>();
        Engine.Frame();
        Assert.Equal("20", speed.text);

        smootfollowc camera = Add<smootfollowc>("camera");
        camera.target = car.transform;
        camera.ruzgar = new GameObject("wind");
        // With the car at z 50 moving along +z, ten frames are expected to put the camera distance
        // behind it on z with yaw 0, show the wind object and give fog a positive density;
        // stopping the car hides the wind again.
        car.transform.position = new Vector3(0, 0, 50);
        car.velocity = new Vector3(0, 0, 40);
        Engine.Frame(10);
        Assert.True(camera.ruzgar.activeSelf);
        Assert.True(RenderSettings.fogDensity > 0);
        Assert.Equal(50 - camera.distance, camera.transform.position.z, 2);
        Assert.Equal(0f, camera.transform.eulerAngles.y, 1);
        car.velocity = Vector3.zero;
        Engine.Frame();
        Assert.False(camera.ruzgar.activeSelf);
    }

    [Fact]
    public void CountdownHoldsTheCarThenReleasesItUntilTheRaceEnds()
    {
        // The first frame freezes position and shows 3; the display moves to 2 by frame 53, to 1
        // by frame 103 and to nothing by frame 153, when constraints are cleared.
        rigidbodyoff start = Add<Rigidbody>().gameObject.AddComponent<rigidbodyoff>();
        (start.uc, start.iki, start.bir) = (new GameObject("3"), new GameObject("2"), new GameObject("1"));
        foreach (GameObject digit in new[] { start.uc, start.iki, start.bir }) digit.SetActive(false);
        bool[] Shown() => new[] { start.uc.activeSelf, start.iki.activeSelf, start.bir.activeSelf };
        Engine.Frame();
        Assert.Equal(RigidbodyConstraints.FreezePosition, start.rigidbody.constraints);
        Assert.Equal(new[] { true, false, false }, Shown());
        Engine.Frame(52);
        Assert.Equal(new[] { false, true, false }, Shown());
        Engine.Frame(50);
        Assert.Equal(new[] { false, false, true }, Shown());
        Engine.Frame(50);
        Assert.Equal(new[] { false, false, false }, Shown());
        Assert.Equal(RigidbodyConstraints.None, start.rigidbody.constraints);
        // Once yarisbitti is 1, the next frame is expected to freeze the car again.
        PlayerPrefs.SetInt("yarisbitti", 1);
        Engine.Frame();
        Assert.Equal(RigidbodyConstraints.FreezePosition, start.rigidbody.constraints);
    }

    /// <summary>
    /// Rank is decided by lap, then checkpoint, then the smaller distance to the next checkpoint,
    /// with AI distances fixed at 20 and 40; e.g. the second row has everyone on lap 1 and
    /// checkpoint 2, and the player's 50 is the largest gap, so third, while the row with distance
    /// 30 falls between 20 and 40, so second.
    /// </summary>
    [Theory]
    [InlineData(2, 0, 0, 1, 1, 3, 10, 1)]
    [InlineData(1, 1, 1, 2, 2, 2, 50, 3)]
    [InlineData(1, 1, 1, 2, 1, 3, 10, 2)]
    [InlineData(1, 1, 1, 2, 2, 2, 30, 2)]
    [InlineData(1, 2, 0, 2, 2, 2, 30, 2)]
    [InlineData(1, 1, 1, 2, 2, 1, 10, 1)]
    [InlineData(1, 2, 2, 1, 1, 1, 10, 3)]
    public void BothPositionScriptsRankThePlayerFromLapsCheckpointsAndDistance(int lap, int lapAi, int lapAi2, int cp, int cpAi, int cpAi2, float dist, int expected)
    {
        (CarCheckpoint.currentLap, CarCheckpointAI.currentLap, CarCheckpointAI2.currentLap) = (lap, lapAi, lapAi2);
        (CarCheckpoint.currentCheckpoint, CarCheckpointAI.currentCheckpoint, CarCheckpointAI2.currentCheckpoint) = (cp, cpAi, cpAi2);
        (CarCheckpoint.dist, CarCheckpointAI.dist, CarCheckpointAI2.dist) = (dist, 20, 40);
        // siralama.position is static and is reset so the rank read below comes from this frame.
        siralama.position = 0;
        // siralama, PositionText and siralama1 share the Text's GameObject, and both the text and
        // siralama1's position must report the same rank.
        Text text = Add<siralama>().gameObject.AddComponent<Text>();
        text.gameObject.AddComponent<PositionText>();
        siralama1 label = text.gameObject.AddComponent<siralama1>();
        Engine.Frame();
        Assert.Equal(expected + " / 3", text.text);
        Assert.Equal(expected, label.position);
    }

    [Fact]
    public void TimerCountsFramesAndStopsWhilePaused()
    {
        // After 110 frames the text is expected to read 00.02 followed by two digits; 100 frames
        // at timeScale 0 leave it unchanged, and 3000 more at scale 1 take the leading field to
        // 01.
        Text clock = Add<Text>();
        clock.gameObject.AddComponent<kronometre>();
        Engine.Frame(110);
        Assert.Matches(new Regex(@"^00\.02\.\d\d$"), clock.text);
        string shown = clock.text;
        Time.timeScale = 0;
        Engine.Frame(100);
        Assert.Equal(shown, clock.text);
        Time.timeScale = 1;
        Engine.Frame(3000);
        Assert.StartsWith("01.", clock.text);
    }

    [Fact]
    public void FinishPaysThePrizeOfThePositionAndShowsItsTexts()
    {
        // On lap 1 the finish panel, the wheel and the texts all start hidden.
        PlayerPrefs.SetInt("English", 1);
        PlayerPrefs.SetInt("altin", 100);
        bitisstart panelStart = Add<bitisstart>();
        (panelStart.direksiyon, panelStart.yazilar) = (new GameObject("wheel"), new GameObject("texts"));
        yarisbitis finish = Add<yarisbitis>();
        (finish.tursayisi, finish.altin1, finish.altin2, finish.altin3) = (2, 3000, 2000, 1000);
        finish.bitis = new GameObject("finish panel");
        finish.bitis.SetActive(false);
        finish.yazitr = Objects(15);
        finish.yazien = Objects(15);
        CarCheckpoint.currentLap = 1;
        Engine.Frame();
        Assert.False(finish.bitis.activeSelf || panelStart.direksiyon.activeSelf || panelStart.yazilar.activeSelf);
        // Reaching lap 2 of tursayisi 2 in position 2 pays altin2: 100 + 2000 gives 2100, and the
        // remaining 50 matches driftbitis, for 2150; yarisbitti is set to 1.
        PlayerPrefs.SetInt("driftbitis", 50);
        CarCheckpoint.currentLap = 2;
        siralama.position = 2;
        Engine.Frame(2);
        Assert.True(finish.bitis.activeSelf);
        Assert.Equal((1, 2150), (PlayerPrefs.GetInt("yarisbitti"), PlayerPrefs.GetInt("altin")));
        // Every Turkish text is expected active, while of the English texts only entries 1, 4, 12
        // and 14 are.
        Assert.Equal(new[] { 1, 4, 12, 14 }, Enumerable.Range(0, 15).Where(i => finish.yazien[i].activeSelf));
        Assert.All(finish.yazitr, o => Assert.True(o.activeSelf));
    }

    [Fact]
    public void EndAndPauseButtonsLoadTheirLevelAndCountTowardsAnAd()
    {
        // ReklamInterstitial.i is a static counter, reset here; BasildiDrift loads driftmodu and
        // counts 1, and the next two presses take it to 3.
        ReklamInterstitial.i = 0;
        bitisdevam next = Add<bitisdevam>();
        next.BasildiDrift();
        Engine.Frame();
        Assert.Equal(("driftmodu", 1), (Application.loadedLevelName, ReklamInterstitial.i));
        Add<bitisdevam>().Basildi();
        Engine.Frame();
        Assert.Equal("startgame", Application.loadedLevelName);
        bitistekrar retry = Add<bitistekrar>();
        retry.loadings = 7;
        retry.Basildi();
        Engine.Frame();
        Assert.Equal(("startgame", 3), (Application.loadedLevelName, ReklamInterstitial.i));
        // With loadings 3 the retry button loads loading3 instead of startgame and the count
        // reaches 4.
        retry.loadings = 3;
        retry.Basildi();
        Engine.Frame();
        Assert.Equal(("loading3", 4), (Application.loadedLevelName, ReklamInterstitial.i));
    }

    [Fact]
    public void PauseStopsTimeAndItsMenuResumesRestartsOrLeaves()
    {
        PlayerPrefs.SetInt("English", 1);
        pause button = Add<pause>();
        (button.turkceobje, button.englishobje, button.direksiyon) = (new GameObject("tr"), new GameObject("en"), new GameObject("wheel"));
        button.turkceobje.SetActive(false);
        button.englishobje.SetActive(false);
        // The menu shares the button's language objects and wheel so Devam can be checked undoing
        // what Basildi did; loadings 2 selects loading2 for Restart.
        pausemenu menu = Add<pausemenu>();
        (menu.turkceobje, menu.englishobje, menu.direksiyon, menu.loadings) = (button.turkceobje, button.englishobje, button.direksiyon, 2);
        pausekontrol highlights = Add<pausekontrol>();
        highlights.trayar = Buttons(7);
        highlights.enayar = Buttons(7);
        Engine.Frame();
        button.Basildi();
        Assert.Equal((0f, 1, false, true, false), (Time.timeScale, PlayerPrefs.GetInt("oyundurdu"), button.direksiyon.activeSelf, button.englishobje.activeSelf, button.turkceobje.activeSelf));

        pauseayar settings = Add<pauseayar>();
        settings.SesKapali();
        settings.KontrolSensor();
        settings.MuzikKapali();
        Engine.Frame();
        // Sound off, sensor control and music off are expected to light entries 1, 2 and 5 yellow
        // and leave the rest white in both language arrays.
        Color[] expected = { Color.white, Color.yellow, Color.yellow, Color.white, Color.white, Color.yellow, Color.white };
        Assert.Equal(expected, highlights.enayar.Select(b => b.image.color));
        Assert.Equal(expected, highlights.trayar.Select(b => b.image.color));

        menu.Devam();
        Assert.Equal((1f, 0, true, false), (Time.timeScale, PlayerPrefs.GetInt("oyundurdu"), button.direksiyon.activeSelf, button.englishobje.activeSelf));
        ReklamInterstitial.i = 0;
        menu.Restart();
        Engine.Frame();
        Assert.Equal(("loading2", 1), (Application.loadedLevelName, ReklamInterstitial.i));
        // timeScale is set to 0 before Menu so the check shows Menu restores it to 1 while loading
        // menu and counting the ad.
        Time.timeScale = 0;
        Add<pausemenu>().Menu();
        Engine.Frame();
        Assert.Equal(("menu", 2, 1f), (Application.loadedLevelName, ReklamInterstitial.i, Time.timeScale));
    }
}
