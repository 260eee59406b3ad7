using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of TextfxTextAnchor that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushTextfxTextAnchor(RealStatePtr L, TextfxTextAnchor val)
        {
            PushObject(L, val);
        }

        public void UpdateTextfxTextAnchor(RealStatePtr L, int index, TextfxTextAnchor val)
        {
            UpdateObject(L, index, val);
        }
    }
}
