// Stand-in for Flux's FUtility, as far as the Lua wrapper calls it.
using UnityEngine;

namespace Flux
{
	public class FUtility
	{
		// A clip can be edited when it is there and is not one of the imported (read-only) clips; none is imported here.
		public static bool IsAnimationEditable(AnimationClip animationClip)
		{
			return animationClip != null;
		}
	}
}
