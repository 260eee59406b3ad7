using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of Flux.CacheMode that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushFluxCacheMode(RealStatePtr L, Flux.CacheMode val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxCacheMode(RealStatePtr L, int index, Flux.CacheMode val)
        {
            UpdateObject(L, index, val);
        }
    }
}
