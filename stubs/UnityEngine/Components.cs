// Stand-in for Unity's built-in components and assets: audio, rendering data, physics values and
// the immediate-mode GUI. Values the host sets are read back; nothing is drawn or simulated.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        public float pitch = 1;
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Pause() => isPlaying = false;
    }

    public class Shader : Object
    {
        /// <summary>
        /// Any name yields a new shader here, whereas Unity returns null when no shader has that
        /// name.
        /// </summary>
        public static Shader Find(string name) => new Shader { name = name };
    }

    public class Material : Object
    {
        public Material(Shader shader) { this.shader = shader; }
        public Shader shader;
        public Color color = Color.white;
        public Texture mainTexture;
    }

    public class Renderer : Component
    {
        public Material[] materials = new Material[0];
    }

    public class Texture : Object
    {
        public virtual int width { get; }
        public virtual int height { get; }
    }

    public class Texture2D : Texture
    {
        readonly int w, h;
        public Texture2D(int width, int height) { w = width; h = height; }
        public override int width => w;
        public override int height => h;
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture };
    }

    public enum RigidbodyConstraints { None = 0, FreezePosition = 14 }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public Vector3 centerOfMass;
        public float drag;
        public RigidbodyConstraints constraints;
        /// <summary>Every force applied, kept for the host to read.</summary>
        public readonly List<(Vector3 force, Vector3 position)> forces = new List<(Vector3, Vector3)>();
        /// <summary>
        /// Only records the force and leaves velocity as set, whereas Unity's physics accelerates
        /// the body.
        /// </summary>
        public void AddForceAtPosition(Vector3 force, Vector3 position) => forces.Add((force, position));
    }

    public class Collider : Component { }

    public struct WheelHit
    {
        public Vector3 point;
        public float sidewaysSlip;
    }

    public class WheelCollider : Collider
    {
        public float rpm;
        public float motorTorque;
        public float steerAngle;
        public float radius = 0.5f;
        public float suspensionDistance = 0.3f;
        /// <summary>The host's side: the ground contact, or null while the wheel is in the air.</summary>
        public WheelHit? groundHit;

        public bool GetGroundHit(out WheelHit hit)
        {
            hit = groundHit ?? default;
            return groundHit.HasValue;
        }
    }

    public class Camera : Behaviour
    {
        public static Camera main => GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>();
    }

    public class GUITexture : Behaviour
    {
        public Texture texture;
        public Rect pixelInset;
        /// <summary>
        /// Tests the point against pixelInset alone, whereas Unity also offsets the inset by the
        /// object's transform position on screen.
        /// </summary>
        public bool HitTest(Vector3 screenPosition) => pixelInset.Contains(screenPosition);
    }

    public class GUISkin : Object { }

    public static class GUI
    {
        public static GUISkin skin;
        public static int depth;
        public static Matrix4x4 matrix;

        /// <summary>True while a touch that began this frame lies inside the rect (y counted from the top).</summary>
        public static bool Button(Rect position, string text)
        {
            foreach (Touch t in Input.touches)
                if (t.phase == TouchPhase.Began && position.Contains(new Vector2(t.position.x, Screen.height - t.position.y)))
                    return true;
            return false;
        }

        /// <summary>
        /// Label and DrawTexture draw nothing here, unlike Unity.
        /// </summary>
        public static void Label(Rect position, string text) { }
        public static void DrawTexture(Rect position, Texture image) { }
    }

    public static class GUIUtility
    {
        /// <summary>
        /// Leaves GUI.matrix unchanged, whereas Unity rotates later GUI drawing around the pivot.
        /// </summary>
        public static void RotateAroundPivot(float angle, Vector2 pivotPoint) { }
    }
}
