using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of LitJson.JsonToken that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushLitJsonJsonToken(RealStatePtr L, LitJson.JsonToken val)
        {
            PushObject(L, val);
        }

        public void UpdateLitJsonJsonToken(RealStatePtr L, int index, LitJson.JsonToken val)
        {
            UpdateObject(L, index, val);
        }
    }
}
