using UnityEngine;
using Xunit;

public class DrivingTests : Scene
{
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
        Assert.Equal(13.5f, car.FrontLeftWheel.steerAngle, 3);

        calibration.Basildi();
        Assert.True(calibration.panel.activeSelf && calibration.yazi.activeSelf && calibration.buton.activeSelf);
        calibration.KalibreBasildi();
        Assert.False(calibration.panel.activeSelf || calibration.yazi.activeSelf || calibration.buton.activeSelf);
        Engine.Frame();
        Assert.Equal(0f, car.FrontRightWheel.steerAngle, 3);
        Input.acceleration = new Vector3(0.8f, 0, 0);
        Engine.Frame();
        Assert.Equal(22.5f, car.FrontLeftWheel.steerAngle, 3);
    }
}
