// Stand-in for HSVPicker's picker component, slider event and box slider, which the Lua bridge and TextFx's colour setting name; nothing in src/ uses their members.
public class HSVPicker : UnityEngine.MonoBehaviour { }

public class HSVSliderEvent { }

namespace UnityEngine.UI
{
    public class BoxSlider : MonoBehaviour
    {
        public class BoxSliderEvent { }
    }
}
