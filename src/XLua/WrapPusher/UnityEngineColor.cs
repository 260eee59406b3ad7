using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of UnityEngine.Color that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushUnityEngineColor(RealStatePtr L, UnityEngine.Color val)
        {
            PushObject(L, val);
        }

        public void UpdateUnityEngineColor(RealStatePtr L, int index, UnityEngine.Color val)
        {
            UpdateObject(L, index, val);
        }
    }
}
