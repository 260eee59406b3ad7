/// <summary>
/// What to do about the target object when changing the state of the Tween.
/// </summary>

namespace AnimationOrTween
{
	/// <summary>
	/// DoNothing is 0, the default. EnableThenPlay is 1 and IgnoreDisabledState is 2.
	/// </summary>
	public enum EnableCondition
	{
		DoNothing,
		EnableThenPlay,
		/// <summary>
		/// Enable the target even if the tween's activeToDisable flag is set.
		/// </summary>

		IgnoreDisabledState
	}
}
