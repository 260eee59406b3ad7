using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of EasingEquation that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushEasingEquation(RealStatePtr L, EasingEquation val)
        {
            PushObject(L, val);
        }

        public void UpdateEasingEquation(RealStatePtr L, int index, EasingEquation val)
        {
            UpdateObject(L, index, val);
        }
    }
}
