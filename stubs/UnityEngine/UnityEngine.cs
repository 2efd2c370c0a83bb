// A plain stand-in for the Unity engine, which the campus map's scripts run inside and which is not here:
// only the types and members that the scripts use, so that they build and run outside Unity.
namespace UnityEngine
{
    public class MonoBehaviour
    {
        public string name;
    }

    public struct Color
    {
        private float r, g, b;
        private Color(float r, float g, float b) { this.r = r; this.g = g; this.b = b; }
        public static Color white => new Color(1, 1, 1);
        public static Color red => new Color(1, 0, 0);
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Color color = Color.white;
    }

    public class Text : MonoBehaviour
    {
        public string text;
    }
}

namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Built without arguments here, unlike Unity, which needs an EventSystem.
    /// </summary>
    public class PointerEventData
    {
    }

    public interface IPointerEnterHandler
    {
        void OnPointerEnter(PointerEventData eventData);
    }

    public interface IPointerExitHandler
    {
        void OnPointerExit(PointerEventData eventData);
    }
}
