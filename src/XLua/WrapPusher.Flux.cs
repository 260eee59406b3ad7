using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pushers that IniterAdderUnityEngineVector2 registers. A struct or enum goes to Lua as the
    /// boxed C# value in a userdata; Update writes a struct changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushFluxCacheMode(RealStatePtr L, Flux.CacheMode val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxCacheMode(RealStatePtr L, int index, Flux.CacheMode val)
        {
            UpdateObject(L, index, val);
        }

        public void PushFluxFCRISoundAction(RealStatePtr L, Flux.FCRISoundAction val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFCRISoundAction(RealStatePtr L, int index, Flux.FCRISoundAction val)
        {
            UpdateObject(L, index, val);
        }

        public void PushFluxFEasingType(RealStatePtr L, Flux.FEasingType val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFEasingType(RealStatePtr L, int index, Flux.FEasingType val)
        {
            UpdateObject(L, index, val);
        }

        public void PushFluxFEmotionIconAction(RealStatePtr L, Flux.FEmotionIconAction val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFEmotionIconAction(RealStatePtr L, int index, Flux.FEmotionIconAction val)
        {
            UpdateObject(L, index, val);
        }

        public void PushFluxFEmotionIconOwner(RealStatePtr L, Flux.FEmotionIconOwner val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFEmotionIconOwner(RealStatePtr L, int index, Flux.FEmotionIconOwner val)
        {
            UpdateObject(L, index, val);
        }

        public void PushFluxFEmotionIconType(RealStatePtr L, Flux.FEmotionIconType val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFEmotionIconType(RealStatePtr L, int index, Flux.FEmotionIconType val)
        {
            UpdateObject(L, index, val);
        }

        public void PushFluxFMessageAction(RealStatePtr L, Flux.FMessageAction val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFMessageAction(RealStatePtr L, int index, Flux.FMessageAction val)
        {
            UpdateObject(L, index, val);
        }

        public void PushFluxFMessageOwner(RealStatePtr L, Flux.FMessageOwner val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFMessageOwner(RealStatePtr L, int index, Flux.FMessageOwner val)
        {
            UpdateObject(L, index, val);
        }

        public void PushFluxFMessageType(RealStatePtr L, Flux.FMessageType val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFMessageType(RealStatePtr L, int index, Flux.FMessageType val)
        {
            UpdateObject(L, index, val);
        }

        public void PushFluxFNarrationAction(RealStatePtr L, Flux.FNarrationAction val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFNarrationAction(RealStatePtr L, int index, Flux.FNarrationAction val)
        {
            UpdateObject(L, index, val);
        }

        public void PushFluxFSongWordsAction(RealStatePtr L, Flux.FSongWordsAction val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFSongWordsAction(RealStatePtr L, int index, Flux.FSongWordsAction val)
        {
            UpdateObject(L, index, val);
        }

        public void PushFluxFTrackCacheType(RealStatePtr L, Flux.FTrackCacheType val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFTrackCacheType(RealStatePtr L, int index, Flux.FTrackCacheType val)
        {
            UpdateObject(L, index, val);
        }

        public void PushFluxFrameRangeOverlap(RealStatePtr L, Flux.FrameRangeOverlap val)
        {
            PushObject(L, val);
        }

        public void UpdateFluxFrameRangeOverlap(RealStatePtr L, int index, Flux.FrameRangeOverlap val)
        {
            UpdateObject(L, index, val);
        }
    }
}
