using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of AnimationOrTween.EnableCondition that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushAnimationOrTweenEnableCondition(RealStatePtr L, AnimationOrTween.EnableCondition val)
        {
            PushObject(L, val);
        }

        public void UpdateAnimationOrTweenEnableCondition(RealStatePtr L, int index, AnimationOrTween.EnableCondition val)
        {
            UpdateObject(L, index, val);
        }
    }
}
