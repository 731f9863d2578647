// Stand-in for Unity's UI (Button, Image, Text), the EventSystems' EventTrigger, and one empty
// type for each namespace that a script imports without using it.
namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Color color = Color.white;
        public Sprite sprite;
    }

    public class Text : MonoBehaviour
    {
        public string text = "";
    }

    public class Button : MonoBehaviour
    {
        Image target;
        public bool interactable = true;
        /// <summary>The Image on the button's own object, as the editor wires it.</summary>
        public Image image
        {
            get => target ? target : target = GetComponent<Image>() ?? gameObject.AddComponent<Image>();
            set => target = value;
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventTrigger : MonoBehaviour { }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager { }
}

namespace UnityEngine.Networking
{
    public class UnityWebRequest { }
}

namespace UnityEngine.Serialization
{
    public class FormerlySerializedAsAttribute { }
}

namespace UnityEngine.SocialPlatforms
{
    public class Local { }
}
