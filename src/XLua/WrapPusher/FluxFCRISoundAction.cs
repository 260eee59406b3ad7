using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of Flux.FCRISoundAction that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushFluxFCRISoundAction(RealStatePtr L, Flux.FCRISoundAction val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFCRISoundAction(RealStatePtr L, int index, Flux.FCRISoundAction val)
        {
            UpdateObject(L, index, val);
        }
    }
}
