using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RaceTests : Scene
{
    [Fact]
    public void TouchPedalsWriteGasAndBrakeOnTheirTexture()
    {
        gaz gas = Add<gaz>();
        gas.gameObject.AddComponent<GUITexture>().pixelInset = new Rect(600, 0, 200, 200);
        fren brake = Add<fren>();
        brake.gameObject.AddComponent<GUITexture>().pixelInset = new Rect(0, 0, 200, 200);
        Touch(700, 100, TouchPhase.Began);
        Engine.Frame();
        Assert.Equal((1, 0), (PlayerPrefs.GetInt("gaz"), PlayerPrefs.GetInt("fren")));
        Touch(100, 100, TouchPhase.Began, 1);
        Engine.Frame();
        Assert.Equal(1, PlayerPrefs.GetInt("fren"));
        Touch(700, 100, TouchPhase.Ended);
        Engine.Frame();
        Touch(100, 100, TouchPhase.Canceled, 1);
        Engine.Frame();
        Assert.Equal((0, 0), (PlayerPrefs.GetInt("gaz"), PlayerPrefs.GetInt("fren")));
        gas.disableTouches = true;
        Touch(700, 100, TouchPhase.Began);
        Engine.Frame();
        Assert.Equal(0, PlayerPrefs.GetInt("gaz"));
    }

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

        track[1].SendMessage("OnTriggerEnter", player);
        Assert.Equal(0, CarCheckpoint.currentCheckpoint);
        foreach (int cp in new[] { 0, 1, 2, 0 })
            track[cp].SendMessage("OnTriggerEnter", player);
        track[0].SendMessage("OnTriggerEnter", ai1);
        Engine.Frame();
        Assert.Equal((2, 1), (CarCheckpoint.currentLap, CarCheckpoint.currentCheckpoint));
        Assert.Equal((1, 1, 0), (CarCheckpointAI.currentLap, CarCheckpointAI.currentCheckpoint, CarCheckpointAI2.currentLap));
        Assert.Equal(100f, CarCheckpoint.dist, 3);
        Assert.Equal("2 / 2", lap.text);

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
}
