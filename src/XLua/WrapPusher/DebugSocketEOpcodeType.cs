using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of DebugSocket.EOpcodeType that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushDebugSocketEOpcodeType(RealStatePtr L, DebugSocket.EOpcodeType val)
        {
            PushObject(L, val);
        }

        public void UpdateDebugSocketEOpcodeType(RealStatePtr L, int index, DebugSocket.EOpcodeType val)
        {
            UpdateObject(L, index, val);
        }
    }
}
