using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pushers that IniterAdderUnityEngineVector2 registers. A struct or enum goes to Lua as the
    /// boxed C# value in a userdata; Update writes a struct changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushAnimationOrTweenDirection(RealStatePtr L, AnimationOrTween.Direction val)
        {
            PushObject(L, val);
        }

        public void UpdateAnimationOrTweenDirection(RealStatePtr L, int index, AnimationOrTween.Direction val)
        {
            UpdateObject(L, index, val);
        }

        public void PushAnimationOrTweenDisableCondition(RealStatePtr L, AnimationOrTween.DisableCondition val)
        {
            PushObject(L, val);
        }

        public void UpdateAnimationOrTweenDisableCondition(RealStatePtr L, int index, AnimationOrTween.DisableCondition val)
        {
            UpdateObject(L, index, val);
        }

        public void PushAnimationOrTweenEnableCondition(RealStatePtr L, AnimationOrTween.EnableCondition val)
        {
            PushObject(L, val);
        }

        public void UpdateAnimationOrTweenEnableCondition(RealStatePtr L, int index, AnimationOrTween.EnableCondition val)
        {
            UpdateObject(L, index, val);
        }

        public void PushAnimationOrTweenTrigger(RealStatePtr L, AnimationOrTween.Trigger val)
        {
            PushObject(L, val);
        }

        public void UpdateAnimationOrTweenTrigger(RealStatePtr L, int index, AnimationOrTween.Trigger val)
        {
            UpdateObject(L, index, val);
        }
    }
}
