using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of iTweenType that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushiTweenType(RealStatePtr L, iTweenType val)
        {
            PushObject(L, val);
        }

        public void UpdateiTweenType(RealStatePtr L, int index, iTweenType val)
        {
            UpdateObject(L, index, val);
        }
    }
}
