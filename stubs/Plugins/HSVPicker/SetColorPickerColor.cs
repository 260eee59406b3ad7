// Stand-in for HSVPicker's example SetColorPickerColor, which the Lua bridge names; there is no picker to set here.
public class SetColorPickerColor : UnityEngine.MonoBehaviour
{
    public void SetToCurrent() { }
}
