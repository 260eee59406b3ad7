using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of Flux.FMessageOwner that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushFluxFMessageOwner(RealStatePtr L, Flux.FMessageOwner val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFMessageOwner(RealStatePtr L, int index, Flux.FMessageOwner val)
        {
            UpdateObject(L, index, val);
        }
    }
}
