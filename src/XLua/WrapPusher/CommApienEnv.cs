using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of Comm.Api.enEnv that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushCommApienEnv(RealStatePtr L, Comm.Api.enEnv val)
        {
            PushObject(L, val);
        }

        public void UpdateCommApienEnv(RealStatePtr L, int index, Comm.Api.enEnv val)
        {
            UpdateObject(L, index, val);
        }
    }
}
