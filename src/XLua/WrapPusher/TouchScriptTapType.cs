using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of TouchScriptTapType that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushTouchScriptTapType(RealStatePtr L, TouchScriptTapType val)
        {
            PushObject(L, val);
        }

        public void UpdateTouchScriptTapType(RealStatePtr L, int index, TouchScriptTapType val)
        {
            UpdateObject(L, index, val);
        }
    }
}
