// Stand-in for Unity's uGUI (UnityEngine.UI, UnityEngine.EventSystems) and UnityEngine.Events: components that keep what is set on them.
namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
}

namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour { }
}

namespace UnityEngine.UI
{
    public enum CanvasUpdate { }

    public abstract class Graphic : EventSystems.UIBehaviour { }

    public class Image : Graphic { }

    public class Text : Graphic { }

    public class Toggle : EventSystems.UIBehaviour
    {
        public bool isOn { get; set; }
    }

    public class LayoutElement : EventSystems.UIBehaviour { }

    public class InputField : EventSystems.UIBehaviour
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }
}
