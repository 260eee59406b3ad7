using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of BLSdkState that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushBLSdkState(RealStatePtr L, BLSdkState val)
        {
            PushObject(L, val);
        }

        public void UpdateBLSdkState(RealStatePtr L, int index, BLSdkState val)
        {
            UpdateObject(L, index, val);
        }
    }
}
