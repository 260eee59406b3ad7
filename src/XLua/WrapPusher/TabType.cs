using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of TabType that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushTabType(RealStatePtr L, TabType val)
        {
            PushObject(L, val);
        }

        public void UpdateTabType(RealStatePtr L, int index, TabType val)
        {
            UpdateObject(L, index, val);
        }
    }
}
