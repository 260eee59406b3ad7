// Stand-in for UnityEngine.RectTransform: the Transform of a uGUI object; src only names the type.
namespace UnityEngine
{
    public sealed class RectTransform : Transform { }
}
