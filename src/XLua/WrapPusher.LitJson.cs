using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pushers that IniterAdderUnityEngineVector2 registers. A struct or enum goes to Lua as the
    /// boxed C# value in a userdata; Update writes a struct changed by a setter back into its userdata.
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
