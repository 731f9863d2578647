// The start: does the engine's part for the game's first scene, whose one object carries
// startkontrol, and runs frames until the level it asks for is loaded.
using System;
using UnityEngine;

GameObject scene = new GameObject("startkontrol");
scene.AddComponent<startkontrol>();
for (int frame = 0; frame < 100 && Application.loadedLevelName == ""; frame++)
    Engine.Frame();

Console.WriteLine("level: " + Application.loadedLevelName);
Console.WriteLine("quality level: " + QualitySettings.GetQualityLevel());
foreach (string key in new[] { "sesacik", "seskapali", "muzikacik", "muzikkapali", "gradusuk", "grayuksek",
    "kontsensor", "kontbuton", "kontdireksiyon", "Turkce", "English", "sahinuse" })
    Console.WriteLine(key + " = " + PlayerPrefs.GetInt(key));
