using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of Flux.FrameRangeOverlap that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushFluxFrameRangeOverlap(RealStatePtr L, Flux.FrameRangeOverlap val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFrameRangeOverlap(RealStatePtr L, int index, Flux.FrameRangeOverlap val)
        {
            UpdateObject(L, index, val);
        }
    }
}
