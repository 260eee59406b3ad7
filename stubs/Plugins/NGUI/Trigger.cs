// Stand-in for NGUI's AnimationOrTween.Trigger: only the type is named (by the Lua pusher), no value.
namespace AnimationOrTween
{
    public enum Trigger
    {
    }
}
