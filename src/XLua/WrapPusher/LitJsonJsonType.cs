using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of LitJson.JsonType that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushLitJsonJsonType(RealStatePtr L, LitJson.JsonType val)
        {
            PushObject(L, val);
        }

        public void UpdateLitJsonJsonType(RealStatePtr L, int index, LitJson.JsonType val)
        {
            UpdateObject(L, index, val);
        }
    }
}
