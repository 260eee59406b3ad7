using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of Flux.FEmotionIconAction that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushFluxFEmotionIconAction(RealStatePtr L, Flux.FEmotionIconAction val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFEmotionIconAction(RealStatePtr L, int index, Flux.FEmotionIconAction val)
        {
            UpdateObject(L, index, val);
        }
    }
}
