using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of Flux.FEasingType that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushFluxFEasingType(RealStatePtr L, Flux.FEasingType val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFEasingType(RealStatePtr L, int index, Flux.FEasingType val)
        {
            UpdateObject(L, index, val);
        }
    }
}
