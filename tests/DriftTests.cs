/*
 * Builds a drift car whose rear wheel slip feeds two scorers and an end-of-race display, and steps
 * frames to check the scored text. The scene shares one wheel transform among all four skid
 * positions, so one strong slip is expected to spawn four skid marks. The mode scorer is expected
 * to show half of the main scorer's points, and the end display to read the total from whichever
 * scorer is enabled when the race-end flag is set.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DriftTests : Scene
{
    [Fact]
    public void RearWheelSlideScoresAndRaceEndSavesTheTotal()
    {
        GameObject car = new GameObject("drift car");
        car.AddComponent<AudioSource>();
        kaymakontrol slide = car.AddComponent<kaymakontrol>();
        slide.asolteker = Add<WheelCollider>("rear left");
        slide.asagteker = Add<WheelCollider>("rear right");
        DriftPuan score = car.AddComponent<DriftPuan>();
        score.yazi = Add<Text>();
        score.yazitoplam = Add<Text>();
        score.SlipPrefab = new GameObject("skid mark");
        // All four wheel transforms point at one wheel, which is why a single strong slip yields
        // four skid mark clones.
        score.sagteker = score.solteker = score.asagteker = score.asolteker = slide.asolteker.transform;
        DriftmodPuan modeScore = Add<DriftmodPuan>();
        modeScore.yazi = Add<Text>();
        modeScore.yazitoplam = Add<Text>();
        driftbitis shown = Add<driftbitis>();
        shown.yazi = Add<Text>();

        // A small slip on one wheel for ten frames gives +40 on the main scorer and +20 on the
        // mode scorer, with no skid marks yet.
        slide.asagteker.groundHit = new WheelHit { sidewaysSlip = -0.28f };
        Engine.Frame(10);
        Assert.Equal(("+40", "+20"), (score.yazi.text, modeScore.yazi.text));
        Assert.DoesNotContain(Engine.Objects, o => o.name == "skid mark(Clone)");
        slide.asolteker.groundHit = new WheelHit { sidewaysSlip = 0.5f };
        Engine.Frame();
        // Only the larger slip of 0.5 spawns skid marks: one clone per wheel transform.
        Assert.Equal(4, Engine.Objects.Count(o => o.name == "skid mark(Clone)"));

        slide.asolteker.groundHit = null;
        slide.asagteker.groundHit = new WheelHit { sidewaysSlip = 0.1f };
        // After 95 frames of light slip the running score reads +44 and no total is shown yet; ten
        // frames later the running text clears and +44 moves into the total, with +22 on the mode
        // total.
        Engine.Frame(95);
        Assert.Equal(("+44", ""), (score.yazi.text, score.yazitoplam.text));
        Engine.Frame(10);
        Assert.Equal(("", "+44", "+22"), (score.yazi.text, score.yazitoplam.text, modeScore.yazitoplam.text));

        slide.asagteker.groundHit = new WheelHit { sidewaysSlip = 2f };
        Engine.Frame(5);
        modeScore.enabled = false;
        // Setting the race-end flag with only the main scorer enabled shows 68; switching to the
        // mode scorer shows 34, half of it.
        PlayerPrefs.SetInt("yarisbitti", 1);
        Engine.Frame(2);
        Assert.Equal("68", shown.yazi.text);
        score.enabled = false;
        modeScore.enabled = true;
        Engine.Frame();
        Assert.Equal("34", shown.yazi.text);
    }
}
