using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of UniWebViewTransitionEdge that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushUniWebViewTransitionEdge(RealStatePtr L, UniWebViewTransitionEdge val)
        {
            PushObject(L, val);
        }

        public void UpdateUniWebViewTransitionEdge(RealStatePtr L, int index, UniWebViewTransitionEdge val)
        {
            UpdateObject(L, index, val);
        }
    }
}
