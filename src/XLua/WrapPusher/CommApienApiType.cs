using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of Comm.Api.enApiType that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushCommApienApiType(RealStatePtr L, Comm.Api.enApiType val)
        {
            PushObject(L, val);
        }

        public void UpdateCommApienApiType(RealStatePtr L, int index, Comm.Api.enApiType val)
        {
            UpdateObject(L, index, val);
        }
    }
}
