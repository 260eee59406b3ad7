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

		// Stretches the curve's key times so that its last key falls on length.
		public static void ResizeAnimationCurve(AnimationCurve curve, float length)
		{
			Keyframe[] keys = curve.keys;
			if (keys.Length == 0 || keys[keys.Length - 1].time <= 0)
			{
				return;
			}
			float scale = length / keys[keys.Length - 1].time;
			for (int i = 0; i < keys.Length; i++)
			{
				keys[i].time *= scale;
			}
			curve.keys = keys;
		}
	}
}
