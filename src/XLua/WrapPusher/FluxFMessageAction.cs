using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of Flux.FMessageAction that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushFluxFMessageAction(RealStatePtr L, Flux.FMessageAction val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFMessageAction(RealStatePtr L, int index, Flux.FMessageAction val)
        {
            UpdateObject(L, index, val);
        }
    }
}
