using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of Flux.FEmotionIconType that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushFluxFEmotionIconType(RealStatePtr L, Flux.FEmotionIconType val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFEmotionIconType(RealStatePtr L, int index, Flux.FEmotionIconType val)
        {
            UpdateObject(L, index, val);
        }
    }
}
