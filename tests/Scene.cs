/*
 * Gives every test a reset Engine and static helpers that add components on new GameObjects, make
 * objects and buttons in batches, set a single touch and load a level.
 */
using UnityEngine;
using UnityEngine.UI;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty engine, as a fresh run of the game would.</summary>
public abstract class Scene
{
    /// <summary>
    /// xUnit builds a new instance per test, so this resets the static Engine for each one;
    /// parallel runs are disabled because that state is shared.
    /// </summary>
    protected Scene() { Engine.Reset(); }

    protected static T Add<T>(string name = null) where T : Component => new GameObject(name ?? typeof(T).Name).AddComponent<T>();

    protected static GameObject[] Objects(int count)
    {
        GameObject[] objects = new GameObject[count];
        for (int i = 0; i < count; i++) objects[i] = new GameObject("o" + i);
        return objects;
    }

    protected static Button[] Buttons(int count)
    {
        Button[] buttons = new Button[count];
        for (int i = 0; i < count; i++) buttons[i] = Add<Button>("b" + i);
        return buttons;
    }

    /// <summary>
    /// Replaces the whole touch list, so only one finger is ever down per call.
    /// </summary>
    protected static void Touch(float x, float y, TouchPhase phase, int finger = 0) =>
        Input.touches = new[] { new Touch { fingerId = finger, position = new Vector2(x, y), phase = phase } };

    protected static void Load(string level)
    {
        Application.LoadLevel(level);
        Engine.Frame();
    }
}
