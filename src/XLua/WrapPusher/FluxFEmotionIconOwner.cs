using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of Flux.FEmotionIconOwner that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushFluxFEmotionIconOwner(RealStatePtr L, Flux.FEmotionIconOwner val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFEmotionIconOwner(RealStatePtr L, int index, Flux.FEmotionIconOwner val)
        {
            UpdateObject(L, index, val);
        }
    }
}
