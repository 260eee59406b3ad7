using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of Flux.FSongWordsAction that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushFluxFSongWordsAction(RealStatePtr L, Flux.FSongWordsAction val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFSongWordsAction(RealStatePtr L, int index, Flux.FSongWordsAction val)
        {
            UpdateObject(L, index, val);
        }
    }
}
