// Stand-in for Unity's player loop and its static services: the host's frame call, levels,
// Time, PlayerPrefs (in memory), Input and Screen (set by the host), Debug and settings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>The host's side of the engine: it runs frames and starts afresh.</summary>
    public static class Engine
    {
        public static float step = 0.02f;
        /// <summary>Level names in build order; a level loaded by an unknown name is appended.</summary>
        public static readonly List<string> levels = new List<string>();
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static string pendingLevel;
        internal static double time;
        internal static int frameCount;

        public static IReadOnlyList<GameObject> Objects => objects;

        /// <summary>One frame: Start, FixedUpdate, Update, LateUpdate, OnGUI, then time, coroutines and a level load.</summary>
        public static void Frame()
        {
            frameCount++;
            foreach (MonoBehaviour mb in Live())
                if (!mb.started)
                {
                    mb.started = true;
                    if (Call(mb, "Start", null) is IEnumerator routine) mb.StartCoroutine(routine);
                }
            // Each message runs exactly once per frame, so FixedUpdate fires as often as Update;
            // Unity may run FixedUpdate zero or several times in one frame.
            foreach (string message in new[] { "FixedUpdate", "Update", "LateUpdate", "OnGUI" })
                foreach (MonoBehaviour mb in Live())
                    if (mb.started) Call(mb, message, null);
            time += step * Time.timeScale;
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.owner.destroyed) { coroutines.Remove(co); continue; }
                // A coroutine whose object is inactive waits here and carries on once the object
                // is active again, whereas Unity stops coroutines when their object is
                // deactivated.
                if (!co.owner.gameObject.activeSelf || co.frame >= frameCount || co.wakeAt > time) continue;
                coroutines.Remove(co);
                Resume(co);
            }
            if (pendingLevel != null) LoadPending();
        }

        public static void Frame(int count)
        {
            for (int i = 0; i < count; i++) Frame();
        }

        /// <summary>Destroys every object and clears prefs, time, input, level and the ad state.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray()) Object.Destroy(go);
            coroutines.Clear();
            levels.Clear();
            pendingLevel = null;
            Application.loadedLevelName = "";
            Application.loadedLevel = 0;
            time = 0;
            frameCount = 0;
            Time.timeScale = 1;
            PlayerPrefs.DeleteAll();
            Input.touches = new Touch[0];
            Input.acceleration = Vector3.zero;
            Input.axes.Clear();
            AudioListener.pause = false;
            QualitySettings.level = 0;
            RenderSettings.fog = false;
            RenderSettings.fogDensity = 0;
            Advertisements.Advertisement.initialized = false;
            Advertisements.Advertisement.nextResult = Advertisements.ShowResult.Finished;
            Debug.lines.Clear();
        }

        static IEnumerable<MonoBehaviour> Live()
        {
            foreach (GameObject go in objects.ToArray())
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour mb && mb.enabled && !mb.destroyed && go.activeSelf && !go.destroyed)
                        yield return mb;
        }

        internal static void Awake(MonoBehaviour mb)
        {
            mb.awoken = true;
            Call(mb, "Awake", null);
        }

        /// <summary>Calls a message by name, private or inherited; an exception is logged.</summary>
        internal static object Call(MonoBehaviour mb, string name, object arg)
        {
            MethodInfo m = Find(mb.GetType(), name);
            if (m == null) return null;
            try
            {
                return m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { arg });
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
        }

        static MethodInfo Find(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && m.GetParameters().Length <= 1) { found = m; break; }
            return methods[(type, name)] = found;
        }

        internal static void Resume(Coroutine co)
        {
            bool more;
            try { more = co.routine.MoveNext(); }
            catch (Exception e) { Debug.LogException(e); return; }
            if (!more) return;
            co.frame = frameCount;
            // Only WaitForSeconds delays the coroutine; any other yielded value resumes it on the
            // next frame, including a Coroutine, whereas Unity waits for a yielded Coroutine to
            // finish.
            co.wakeAt = co.routine.Current is WaitForSeconds w ? time + w.seconds : 0;
            coroutines.Add(co);
        }

        static void LoadPending()
        {
            Application.loadedLevelName = pendingLevel;
            Application.loadedLevel = levels.IndexOf(pendingLevel);
            pendingLevel = null;
            foreach (GameObject go in objects.ToArray())
                if (!go.keep) Object.Destroy(go);
            foreach (GameObject go in objects.ToArray())
                go.SendMessage("OnLevelWasLoaded", Application.loadedLevel);
        }
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; } = "";
        public static int loadedLevel { get; internal set; }

        /// <summary>Takes effect at the end of the frame, as in Unity.</summary>
        public static void LoadLevel(string name)
        {
            // Any name is accepted and appended to levels, whereas Unity refuses a level that is
            // not in the build settings and logs an error.
            if (!Engine.levels.Contains(name)) Engine.levels.Add(name);
            Engine.pendingLevel = name;
        }

        public static void LoadLevel(int index)
        {
            while (Engine.levels.Count <= index) Engine.levels.Add("level" + Engine.levels.Count);
            Engine.pendingLevel = Engine.levels[index];
        }

        public static void OpenURL(string url) => Debug.Log("OpenURL " + url);
    }

    public static class Time
    {
        public static float timeScale = 1;
        /// <summary>
        /// A fixed step times timeScale, whereas Unity measures the real time of each frame.
        /// </summary>
        public static float deltaTime => Engine.step * timeScale;
    }

    public static class Debug
    {
        public static readonly List<string> lines = new List<string>();

        public static void Log(object message)
        {
            lines.Add("" + message);
            Console.WriteLine(message);
        }

        public static void LogException(Exception e) => Log(e.GetType().Name + ": " + e.Message);
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Kept in memory only, so values last until DeleteAll or the end of the process, whereas
        /// Unity saves them to storage.
        /// </summary>
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key) => values.TryGetValue(key, out object v) && v is int i ? i : 0;
        public static float GetFloat(string key) => values.TryGetValue(key, out object v) && v is float f ? f : 0;
        public static void SetInt(string key, int value) => values[key] = value;
        public static void SetFloat(string key, float value) => values[key] = value;
        public static void DeleteAll() => values.Clear();
    }

    public static class Screen
    {
        public static int width = 800;
        public static int height = 480;
        public static int sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        public static Touch[] touches = new Touch[0];
        public static Vector3 acceleration;
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float v) ? v : 0;
        /// <summary>The host's side: the value an axis reads until set again.</summary>
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;
    }

    public static class QualitySettings
    {
        internal static int level;
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) => level = index;
        public static int GetQualityLevel() => level;
    }

    public static class RenderSettings
    {
        public static bool fog;
        public static float fogDensity;
    }

    public static class AudioListener
    {
        public static bool pause;
    }

    public static class Random
    {
        static readonly System.Random rng = new System.Random();
        public static int Range(int min, int max) => rng.Next(min, max);
    }
}
