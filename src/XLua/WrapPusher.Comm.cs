using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pushers that IniterAdderUnityEngineVector2 registers. A struct or enum goes to Lua as the
    /// boxed C# value in a userdata; Update writes a struct changed by a setter back into its userdata.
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

        public void PushCommApienEnv(RealStatePtr L, Comm.Api.enEnv val)
        {
            PushObject(L, val);
        }

        public void UpdateCommApienEnv(RealStatePtr L, int index, Comm.Api.enEnv val)
        {
            UpdateObject(L, index, val);
        }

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
