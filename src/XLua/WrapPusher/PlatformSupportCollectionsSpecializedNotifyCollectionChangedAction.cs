using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushPlatformSupportCollectionsSpecializedNotifyCollectionChangedAction(RealStatePtr L, PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction val)
        {
            PushObject(L, val);
        }

        public void UpdatePlatformSupportCollectionsSpecializedNotifyCollectionChangedAction(RealStatePtr L, int index, PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction val)
        {
            UpdateObject(L, index, val);
        }
    }
}
