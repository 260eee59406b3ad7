using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of UnityEngine.Bounds that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushUnityEngineBounds(RealStatePtr L, UnityEngine.Bounds val)
        {
            PushObject(L, val);
        }

        public void UpdateUnityEngineBounds(RealStatePtr L, int index, UnityEngine.Bounds val)
        {
            UpdateObject(L, index, val);
        }
    }
}
