using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of Comm.Api.enStatusCode that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushCommApienStatusCode(RealStatePtr L, Comm.Api.enStatusCode val)
        {
            PushObject(L, val);
        }

        public void UpdateCommApienStatusCode(RealStatePtr L, int index, Comm.Api.enStatusCode val)
        {
            UpdateObject(L, index, val);
        }
    }
}
