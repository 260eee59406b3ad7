using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pushers that IniterAdderUnityEngineVector2 registers. A struct or enum goes to Lua as the
    /// boxed C# value in a userdata; Update writes a struct changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushBLSdkState(RealStatePtr L, BLSdkState val)
        {
            PushObject(L, val);
        }

        public void UpdateBLSdkState(RealStatePtr L, int index, BLSdkState val)
        {
            UpdateObject(L, index, val);
        }

        public void PushDebugSocketEOpcodeType(RealStatePtr L, DebugSocket.EOpcodeType val)
        {
            PushObject(L, val);
        }

        public void UpdateDebugSocketEOpcodeType(RealStatePtr L, int index, DebugSocket.EOpcodeType val)
        {
            UpdateObject(L, index, val);
        }

        public void PushEasingEquation(RealStatePtr L, EasingEquation val)
        {
            PushObject(L, val);
        }

        public void UpdateEasingEquation(RealStatePtr L, int index, EasingEquation val)
        {
            UpdateObject(L, index, val);
        }

        public void PushPerformanceDownloadType(RealStatePtr L, PerformanceDownloadType val)
        {
            PushObject(L, val);
        }

        public void UpdatePerformanceDownloadType(RealStatePtr L, int index, PerformanceDownloadType val)
        {
            UpdateObject(L, index, val);
        }

        public void PushPlatformSupportCollectionsSpecializedNotifyCollectionChangedAction(RealStatePtr L, PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction val)
        {
            PushObject(L, val);
        }

        public void UpdatePlatformSupportCollectionsSpecializedNotifyCollectionChangedAction(RealStatePtr L, int index, PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction val)
        {
            UpdateObject(L, index, val);
        }

        public void PushTabType(RealStatePtr L, TabType val)
        {
            PushObject(L, val);
        }

        public void UpdateTabType(RealStatePtr L, int index, TabType val)
        {
            UpdateObject(L, index, val);
        }

        public void PushTextfxTextAnchor(RealStatePtr L, TextfxTextAnchor val)
        {
            PushObject(L, val);
        }

        public void UpdateTextfxTextAnchor(RealStatePtr L, int index, TextfxTextAnchor val)
        {
            UpdateObject(L, index, val);
        }

        public void PushTouchScriptTapType(RealStatePtr L, TouchScriptTapType val)
        {
            PushObject(L, val);
        }

        public void UpdateTouchScriptTapType(RealStatePtr L, int index, TouchScriptTapType val)
        {
            UpdateObject(L, index, val);
        }

        public void PushUniWebViewOrientation(RealStatePtr L, UniWebViewOrientation val)
        {
            PushObject(L, val);
        }

        public void UpdateUniWebViewOrientation(RealStatePtr L, int index, UniWebViewOrientation val)
        {
            UpdateObject(L, index, val);
        }

        public void PushUniWebViewTransitionEdge(RealStatePtr L, UniWebViewTransitionEdge val)
        {
            PushObject(L, val);
        }

        public void UpdateUniWebViewTransitionEdge(RealStatePtr L, int index, UniWebViewTransitionEdge val)
        {
            UpdateObject(L, index, val);
        }

        public void PushiTweenType(RealStatePtr L, iTweenType val)
        {
            PushObject(L, val);
        }

        public void UpdateiTweenType(RealStatePtr L, int index, iTweenType val)
        {
            UpdateObject(L, index, val);
        }
    }
}
