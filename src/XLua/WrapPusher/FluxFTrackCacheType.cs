using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of Flux.FTrackCacheType that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushFluxFTrackCacheType(RealStatePtr L, Flux.FTrackCacheType val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFTrackCacheType(RealStatePtr L, int index, Flux.FTrackCacheType val)
        {
            UpdateObject(L, index, val);
        }
    }
}
