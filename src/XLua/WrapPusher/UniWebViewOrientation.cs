using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of UniWebViewOrientation that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushUniWebViewOrientation(RealStatePtr L, UniWebViewOrientation val)
        {
            PushObject(L, val);
        }

        public void UpdateUniWebViewOrientation(RealStatePtr L, int index, UniWebViewOrientation val)
        {
            UpdateObject(L, index, val);
        }
    }
}
