using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of Flux.FMessageType that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushFluxFMessageType(RealStatePtr L, Flux.FMessageType val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFMessageType(RealStatePtr L, int index, Flux.FMessageType val)
        {
            UpdateObject(L, index, val);
        }
    }
}
