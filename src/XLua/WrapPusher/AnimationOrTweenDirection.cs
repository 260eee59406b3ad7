using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The typed pusher of AnimationOrTween.Direction that IniterAdderUnityEngineVector2 registers: the value goes to Lua
    /// boxed in a userdata, and Update writes a value changed by a setter back into its userdata.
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
    }
}
