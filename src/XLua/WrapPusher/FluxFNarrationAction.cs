using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of Flux.FNarrationAction that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushFluxFNarrationAction(RealStatePtr L, Flux.FNarrationAction val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFNarrationAction(RealStatePtr L, int index, Flux.FNarrationAction val)
        {
            UpdateObject(L, index, val);
        }
    }
}
