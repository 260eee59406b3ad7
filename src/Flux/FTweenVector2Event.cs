/*
 * Tween event whose GetValueAt returns the FTweenVector2 value at t as an object.
 */
using UnityEngine;

namespace Flux
{
	[FEvent("Script/Tween Vector2")]
	public class FTweenVector2Event : FTweenVariableEvent<FTweenVector2>
	{
		protected override object GetValueAt(float t)
		{
			return _tween.GetValue(t);
		}
	}
}
