using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of PerformanceDownloadType that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushPerformanceDownloadType(RealStatePtr L, PerformanceDownloadType val)
        {
            PushObject(L, val);
        }

        public void UpdatePerformanceDownloadType(RealStatePtr L, int index, PerformanceDownloadType val)
        {
            UpdateObject(L, index, val);
        }
    }
}
