// Stand-in for UnityEngine.RectTransform: a Transform with a rectangle for uGUI layout, kept as set.
namespace UnityEngine
{
    public sealed class RectTransform : Transform
    {
        public Vector2 anchoredPosition { get; set; }
        public Vector2 sizeDelta { get; set; }
    }
}
