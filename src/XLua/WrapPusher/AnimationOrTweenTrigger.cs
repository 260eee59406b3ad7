using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of AnimationOrTween.Trigger that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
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
