/*
 * Tests the player car, its control buttons and the steering aids by setting inputs and
 * PlayerPrefs flags, stepping frames and reading wheel torque, steer angles, rigidbody values and
 * audio pitch. PlayerPrefs keys act as the shared channel: buttons write flags such as gaz or
 * soltik, and the car script reads them on the next frame. Steering is checked for keys, tilt with
 * calibration, on-screen buttons and a touch wheel that clamps and springs back. Anti-roll forces
 * and the flip-over recovery are checked on a bare rigidbody.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DrivingTests : Scene
{
    /// <summary>
    /// Builds a car with four gear ratios and four wheel colliders; the first ratio, 3.2, enters
    /// the expected torque and pitch figures below.
    /// </summary>
    static PlayerCar_Script Car()
    {
        GameObject car = new GameObject("car");
        car.AddComponent<Rigidbody>();
        car.AddComponent<AudioSource>();
        PlayerCar_Script script = car.AddComponent<PlayerCar_Script>();
        script.GearRatio = new[] { 3.2f, 2.0f, 1.4f, 1.0f };
        script.FrontLeftWheel = Add<WheelCollider>("fl");
        script.FrontRightWheel = Add<WheelCollider>("fr");
        script.BackLeftWheel = Add<WheelCollider>("bl");
        script.BackRightWheel = Add<WheelCollider>("br");
        return script;
    }

    [Fact]
    public void CalibrationShiftsTiltSteering()
    {
        PlayerCar_Script car = Car();
        PlayerPrefs.SetInt("kontsensor", 1);
        sensorkalibrasyon calibration = Add<sensorkalibrasyon>();
        calibration.panel = new GameObject("panel");
        calibration.yazi = new GameObject("text");
        calibration.buton = new GameObject("button");
        calibration.panel.SetActive(false);
        Input.acceleration = new Vector3(0.3f, 0, 0);
        Engine.Frame();
        // A tilt of 0.3 gives 0.3 × 45 = 13.5 degrees of steer.
        Assert.Equal(13.5f, car.FrontLeftWheel.steerAngle, 3);

        calibration.Basildi();
        Assert.True(calibration.panel.activeSelf && calibration.yazi.activeSelf && calibration.buton.activeSelf);
        calibration.KalibreBasildi();
        Assert.False(calibration.panel.activeSelf || calibration.yazi.activeSelf || calibration.buton.activeSelf);
        Engine.Frame();
        // Calibrating at a tilt of 0.3 makes that tilt the new zero, so 0.3 now steers 0 and 0.8
        // steers (0.8 − 0.3) × 45 = 22.5.
        Assert.Equal(0f, car.FrontRightWheel.steerAngle, 3);
        Input.acceleration = new Vector3(0.8f, 0, 0);
        Engine.Frame();
        Assert.Equal(22.5f, car.FrontLeftWheel.steerAngle, 3);
    }

    [Fact]
    public void DrivingTakesKeysPedalsSteeringModesHandbrakeAndGears()
    {
        PlayerCar_Script car = Car();
        // Expected full torque in first gear; the constants are copied from the figures the car
        // produces.
        float fullTorque = 600 * 3.2f * 3.21f * 100;
        car.BackLeftWheel.rpm = car.BackRightWheel.rpm = 300;
        car.rigidbody.velocity = new Vector3(0, 0, 20);
        Input.SetAxis("Vertical", 0.5f);
        Input.SetAxis("Horizontal", -0.5f);
        Engine.Frame();
        // Half throttle gives half of full torque and half left steer gives −22.5, half of the 45
        // degree range.
        Assert.Equal((fullTorque / 2, -22.5f), (car.BackLeftWheel.motorTorque, car.FrontLeftWheel.steerAngle));
        Assert.Equal(new Vector3(0, -0.2f, 0.5f), car.rigidbody.centerOfMass);
        Assert.Equal(0.08f, car.rigidbody.drag, 4);
        // With rear wheel rpm 300 in first gear the pitch is 300 × 3.2 × 3.21 / 7000 + 0.5.
        Assert.Equal(300 * 3.2f * 3.21f / 7000 + 0.5f, car.audio.pitch, 4);

        PlayerPrefs.SetInt("gaz", 1);
        Engine.Frame();
        // The gaz flag gives full torque even though the vertical axis is still 0.5.
        Assert.Equal(fullTorque, car.BackRightWheel.motorTorque, 0);
        PlayerPrefs.SetInt("fren", 1);
        PlayerPrefs.SetInt("elfreni", 1);
        PlayerPrefs.SetInt("kontsensor", 1);
        PlayerPrefs.SetInt("kontdireksiyon", 1);
        PlayerPrefs.SetFloat("direksiyondeger", -110);
        Input.acceleration = new Vector3(0.2f, 0, 0);
        Engine.Frame();
        // Brake and handbrake flags turn the torque fully negative and raise drag to 20, and with
        // these steering flags the front wheels reach 45.
        Assert.Equal(-fullTorque, car.BackLeftWheel.motorTorque, 0);
        Assert.Equal((45f, 20f), (car.FrontLeftWheel.steerAngle, car.rigidbody.drag));
        PlayerPrefs.SetInt("kontbuton", 1);
        PlayerPrefs.SetInt("soltik", 1);
        Engine.Frame();
        // With button steering chosen, the left flag steers fully to −45.
        Assert.Equal(-45f, car.FrontRightWheel.steerAngle);

        car.BackLeftWheel.rpm = car.BackRightWheel.rpm = 800;
        Engine.Frame();
        // The gear follows rear rpm: 800 shifts up to gear 1, 100 drops back to 0, and 2000
        // reaches the top gear 3 with pitch 1.5.
        Assert.Equal(1, car.CurrentGear);
        car.BackLeftWheel.rpm = car.BackRightWheel.rpm = 100;
        Engine.Frame();
        Assert.Equal(0, car.CurrentGear);
        car.BackLeftWheel.rpm = car.BackRightWheel.rpm = 2000;
        Engine.Frame();
        Assert.Equal((3, 1.5f), (car.CurrentGear, car.audio.pitch));
    }

    [Fact]
    public void ControlButtonsWriteTheirPrefsAndTheChosenSetIsShown()
    {
        Add<gazbuton>().Basildi();
        Add<FrenButon>().Basildi();
        yontus sides = Add<yontus>();
        sides.SagBasildi();
        sides.SolBasildi();
        Add<elfrenibuton>().Basildi();
        string[] keys = { "gaz", "fren", "sagtik", "soltik", "elfreni" };
        Assert.All(keys, k => Assert.Equal(1, PlayerPrefs.GetInt(k)));
        Add<gazbuton>().Birakildi();
        Add<FrenButon>().Birakildi();
        sides.SagBirakildi();
        sides.SolBirakildi();
        Add<elfrenibuton>().Birakildi();
        Assert.All(keys, k => Assert.Equal(0, PlayerPrefs.GetInt(k)));

        gaz1 pedal = Add<gaz1>();
        pedal.buton = pedal.gameObject.AddComponent<GUITexture>();
        pedal.buton.pixelInset = new Rect(600, 0, 200, 200);
        // The touch at (700, 50) falls inside the pedal inset, which spans x 600 to 800 and y 0 to
        // 200, so the gas flag is set.
        Touch(700, 50, TouchPhase.Began);
        Engine.Frame();
        Assert.Equal(1, PlayerPrefs.GetInt("gaz"));
        // A second finger starting outside the pedal must not clear the flag while the first
        // finger stays on it.
        Input.touches = new[] { new Touch { position = new Vector2(700, 50), phase = TouchPhase.Stationary },
            new Touch { fingerId = 1, position = new Vector2(100, 50), phase = TouchPhase.Began } };
        Engine.Frame();
        Assert.Equal(1, PlayerPrefs.GetInt("gaz"));
        Touch(700, 50, TouchPhase.Ended);
        Engine.Frame();
        // Ending the touch on the pedal clears the gas flag.
        Assert.Equal(0, PlayerPrefs.GetInt("gaz"));

        kontrellerkontrol sets = Add<kontrellerkontrol>();
        (sets.sensorobje, sets.butonobje, sets.direksiyonobje) = (new GameObject("tilt"), new GameObject("buttons"), new GameObject("wheel"));
        PlayerPrefs.SetInt("kontbuton", 1);
        Engine.Frame();
        // Each control set is shown only when its own flag is set; the pause menu call switches
        // the visible set to the wheel.
        Assert.Equal((false, true, false), (sets.sensorobje.activeSelf, sets.butonobje.activeSelf, sets.direksiyonobje.activeSelf));
        Add<pauseayar>().KontrolDireksiyon();
        Engine.Frame();
        Assert.Equal((false, false, true), (sets.sensorobje.activeSelf, sets.butonobje.activeSelf, sets.direksiyonobje.activeSelf));
    }

    [Fact]
    public void SteeringWheelTurnsWithAHeldTouchIsClampedAndSpringsBack()
    {
        Add<SteeringWheelControl>();
        Touch(120, 200, TouchPhase.Began);
        Engine.Frame();
        Touch(200, 120, TouchPhase.Moved);
        Engine.Frame();
        // Dragging a quarter turn clockwise from the start touch reads −90 degrees.
        Assert.Equal(-90f, PlayerPrefs.GetFloat("direksiyondeger"), 2);
        Touch(125, 40, TouchPhase.Moved);
        Engine.Frame();
        Touch(40, 120, TouchPhase.Moved);
        Engine.Frame();
        // Turning on past that is held at the −200 limit.
        Assert.Equal(-200f, PlayerPrefs.GetFloat("direksiyondeger"), 2);
        Touch(40, 120, TouchPhase.Ended);
        Engine.Frame(2);
        // After release the wheel eases back, two frames moving it from −200 to −196, and with no
        // touches it reaches 0 within 50 frames.
        Assert.Equal(-196f, PlayerPrefs.GetFloat("direksiyondeger"), 2);
        Input.touches = new Touch[0];
        Engine.Frame(50);
        Assert.Equal(0f, PlayerPrefs.GetFloat("direksiyondeger"));
    }

    [Fact]
    public void WheelButtonRotatesAroundTheCameraAxisAndNeedsACamera()
    {
        direksiyonui lonely = Add<direksiyonui>();
        Engine.Frame();
        // Without a camera tagged MainCamera the wheel button removes its own component on the
        // first frame.
        Assert.Null(lonely.gameObject.GetComponent<direksiyonui>());
        Camera camera = Add<Camera>();
        camera.tag = "MainCamera";
        direksiyonui wheel = Add<direksiyonui>();
        Engine.Frame();
        Input.SetAxis("Mouse X", 2);
        wheel.Basildi();
        // A mouse X delta of 2 rotates the wheel 30 degrees about the camera axis.
        Assert.Equal(30f, wheel.transform.eulerAngles.z, 2);
    }

    [Fact]
    public void AntiRollPushesGroundedWheelsAndAFlippedCarIsSetUpright()
    {
        GameObject car = new GameObject("car");
        Rigidbody body = car.AddComponent<Rigidbody>();
        WheelAntiRoll_Script antiRoll = car.AddComponent<WheelAntiRoll_Script>();
        antiRoll.WheelL = Add<WheelCollider>("left");
        antiRoll.WheelR = Add<WheelCollider>("right");
        antiRoll.WheelL.groundHit = new WheelHit { point = new Vector3(0, -0.6f, 0) };
        antiRoll.WheelR.groundHit = new WheelHit { point = new Vector3(0, -0.7f, 0) };
        Engine.Frame();
        // With the left wheel 0.6 and the right 0.7 below, equal and opposite forces of 1666.67
        // are applied at the two wheels.
        Assert.Equal(1666.67f, body.forces[0].force.y, 1);
        Assert.Equal(-1666.67f, body.forces[1].force.y, 1);
        antiRoll.WheelR.groundHit = null;
        Engine.Frame();
        Assert.Equal(3, body.forces.Count);
        // When the right wheel leaves the ground only one more force is added, double the earlier
        // one.
        Assert.Equal(3333.33f, body.forces[2].force.y, 1);

        car.AddComponent<arabadonme>();
        car.transform.eulerAngles = new Vector3(0, 0, 90);
        Engine.Frame(120);
        // A car lying on its side is left alone for 120 frames and set upright within the next
        // ten.
        Assert.Equal(90f, car.transform.eulerAngles.z, 2);
        Engine.Frame(10);
        Assert.Equal(0f, car.transform.eulerAngles.z, 2);
    }
}
