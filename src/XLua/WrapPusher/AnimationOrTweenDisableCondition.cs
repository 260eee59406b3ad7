using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of AnimationOrTween.DisableCondition that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushAnimationOrTweenDisableCondition(RealStatePtr L, AnimationOrTween.DisableCondition val)
        {
            PushObject(L, val);
        }

        public void UpdateAnimationOrTweenDisableCondition(RealStatePtr L, int index, AnimationOrTween.DisableCondition val)
        {
            UpdateObject(L, index, val);
        }
    }
}
