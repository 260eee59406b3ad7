using System;
#if THREAD_SAFE || HOTFIX_ENABLE
#endif
using RealStatePtr = System.IntPtr;

namespace XLua
{
    public partial class ObjectTranslator
    {
        partial class IniterAdderUnityEngineVector2
        {
            static void Init(LuaEnv luaenv, ObjectTranslator translator)
            {
                  translator.RegisterPushAndGetAndUpdate<UnityEngine.Vector2>(translator.PushUnityEngineVector2, translator.Get, translator.UpdateUnityEngineVector2);
                  translator.RegisterPushAndGetAndUpdate<UnityEngine.Vector3>(translator.PushUnityEngineVector3, translator.Get, translator.UpdateUnityEngineVector3);
                  translator.RegisterPushAndGetAndUpdate<UnityEngine.Vector4>(translator.PushUnityEngineVector4, translator.Get, translator.UpdateUnityEngineVector4);
                  translator.RegisterPushAndGetAndUpdate<UnityEngine.Color>(translator.PushUnityEngineColor, translator.Get, translator.UpdateUnityEngineColor);
                  translator.RegisterPushAndGetAndUpdate<UnityEngine.Quaternion>(translator.PushUnityEngineQuaternion, translator.Get, translator.UpdateUnityEngineQuaternion);
                  translator.RegisterPushAndGetAndUpdate<UnityEngine.Ray>(translator.PushUnityEngineRay, translator.Get, translator.UpdateUnityEngineRay);
                  translator.RegisterPushAndGetAndUpdate<UnityEngine.Bounds>(translator.PushUnityEngineBounds, translator.Get, translator.UpdateUnityEngineBounds);
                  translator.RegisterPushAndGetAndUpdate<UnityEngine.Ray2D>(translator.PushUnityEngineRay2D, translator.Get, translator.UpdateUnityEngineRay2D);
                  translator.RegisterPushAndGetAndUpdate<AnimationOrTween.Direction>(translator.PushAnimationOrTweenDirection, translator.Get, translator.UpdateAnimationOrTweenDirection);
                  translator.RegisterPushAndGetAndUpdate<AnimationOrTween.DisableCondition>(translator.PushAnimationOrTweenDisableCondition, translator.Get, translator.UpdateAnimationOrTweenDisableCondition);
                  translator.RegisterPushAndGetAndUpdate<AnimationOrTween.EnableCondition>(translator.PushAnimationOrTweenEnableCondition, translator.Get, translator.UpdateAnimationOrTweenEnableCondition);
                  translator.RegisterPushAndGetAndUpdate<AnimationOrTween.Trigger>(translator.PushAnimationOrTweenTrigger, translator.Get, translator.UpdateAnimationOrTweenTrigger);
                  translator.RegisterPushAndGetAndUpdate<BLSdkState>(translator.PushBLSdkState, translator.Get, translator.UpdateBLSdkState);
                  translator.RegisterPushAndGetAndUpdate<Comm.Api.enApiType>(translator.PushCommApienApiType, translator.Get, translator.UpdateCommApienApiType);
                  translator.RegisterPushAndGetAndUpdate<Comm.Api.enEnv>(translator.PushCommApienEnv, translator.Get, translator.UpdateCommApienEnv);
                  translator.RegisterPushAndGetAndUpdate<Comm.Api.enStatusCode>(translator.PushCommApienStatusCode, translator.Get, translator.UpdateCommApienStatusCode);
                  translator.RegisterPushAndGetAndUpdate<DebugSocket.EOpcodeType>(translator.PushDebugSocketEOpcodeType, translator.Get, translator.UpdateDebugSocketEOpcodeType);
                  translator.RegisterPushAndGetAndUpdate<EasingEquation>(translator.PushEasingEquation, translator.Get, translator.UpdateEasingEquation);
                  translator.RegisterPushAndGetAndUpdate<Flux.CacheMode>(translator.PushFluxCacheMode, translator.Get, translator.UpdateFluxCacheMode);
                  translator.RegisterPushAndGetAndUpdate<Flux.FCRISoundAction>(translator.PushFluxFCRISoundAction, translator.Get, translator.UpdateFluxFCRISoundAction);
                  translator.RegisterPushAndGetAndUpdate<Flux.FEasingType>(translator.PushFluxFEasingType, translator.Get, translator.UpdateFluxFEasingType);
                  translator.RegisterPushAndGetAndUpdate<Flux.FEmotionIconAction>(translator.PushFluxFEmotionIconAction, translator.Get, translator.UpdateFluxFEmotionIconAction);
                  translator.RegisterPushAndGetAndUpdate<Flux.FEmotionIconOwner>(translator.PushFluxFEmotionIconOwner, translator.Get, translator.UpdateFluxFEmotionIconOwner);
                  translator.RegisterPushAndGetAndUpdate<Flux.FEmotionIconType>(translator.PushFluxFEmotionIconType, translator.Get, translator.UpdateFluxFEmotionIconType);
                  translator.RegisterPushAndGetAndUpdate<Flux.FMessageAction>(translator.PushFluxFMessageAction, translator.Get, translator.UpdateFluxFMessageAction);
                  translator.RegisterPushAndGetAndUpdate<Flux.FMessageOwner>(translator.PushFluxFMessageOwner, translator.Get, translator.UpdateFluxFMessageOwner);
                  translator.RegisterPushAndGetAndUpdate<Flux.FMessageType>(translator.PushFluxFMessageType, translator.Get, translator.UpdateFluxFMessageType);
                  translator.RegisterPushAndGetAndUpdate<Flux.FNarrationAction>(translator.PushFluxFNarrationAction, translator.Get, translator.UpdateFluxFNarrationAction);
                  translator.RegisterPushAndGetAndUpdate<Flux.FSongWordsAction>(translator.PushFluxFSongWordsAction, translator.Get, translator.UpdateFluxFSongWordsAction);
                  translator.RegisterPushAndGetAndUpdate<Flux.FTrackCacheType>(translator.PushFluxFTrackCacheType, translator.Get, translator.UpdateFluxFTrackCacheType);
                  translator.RegisterPushAndGetAndUpdate<Flux.FrameRangeOverlap>(translator.PushFluxFrameRangeOverlap, translator.Get, translator.UpdateFluxFrameRangeOverlap);
                  translator.RegisterPushAndGetAndUpdate<LitJson.JsonToken>(translator.PushLitJsonJsonToken, translator.Get, translator.UpdateLitJsonJsonToken);
                  translator.RegisterPushAndGetAndUpdate<LitJson.JsonType>(translator.PushLitJsonJsonType, translator.Get, translator.UpdateLitJsonJsonType);
                  translator.RegisterPushAndGetAndUpdate<PerformanceDownloadType>(translator.PushPerformanceDownloadType, translator.Get, translator.UpdatePerformanceDownloadType);
                  translator.RegisterPushAndGetAndUpdate<PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction>(translator.PushPlatformSupportCollectionsSpecializedNotifyCollectionChangedAction, translator.Get, translator.UpdatePlatformSupportCollectionsSpecializedNotifyCollectionChangedAction);
                  translator.RegisterPushAndGetAndUpdate<TabType>(translator.PushTabType, translator.Get, translator.UpdateTabType);
                  translator.RegisterPushAndGetAndUpdate<TextfxTextAnchor>(translator.PushTextfxTextAnchor, translator.Get, translator.UpdateTextfxTextAnchor);
                  translator.RegisterPushAndGetAndUpdate<TouchScriptTapType>(translator.PushTouchScriptTapType, translator.Get, translator.UpdateTouchScriptTapType);
                  translator.RegisterPushAndGetAndUpdate<UniWebViewOrientation>(translator.PushUniWebViewOrientation, translator.Get, translator.UpdateUniWebViewOrientation);
                  translator.RegisterPushAndGetAndUpdate<UniWebViewTransitionEdge>(translator.PushUniWebViewTransitionEdge, translator.Get, translator.UpdateUniWebViewTransitionEdge);
                  translator.RegisterPushAndGetAndUpdate<iTweenType>(translator.PushiTweenType, translator.Get, translator.UpdateiTweenType);
            }
        }
        public delegate void GetFunc<T>(RealStatePtr L, int idx, out T val);
        public delegate object GetCSObject(RealStatePtr L, int idx);
        public delegate void PushCSObject(RealStatePtr L, object obj);
        internal enum LOGLEVEL
        {
            NO,
            INFO,
            WARN,
            ERROR
        }
        public delegate void UpdateCSObject(RealStatePtr L, int idx, object obj);
    }
}
