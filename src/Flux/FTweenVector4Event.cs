/*
 * Tween event whose GetValueAt returns the FTweenVector4 value at t as an object.
 */
using UnityEngine;

namespace Flux
{
	[FEvent("Script/Tween Vector4")]
	public class FTweenVector4Event : FTweenVariableEvent<FTweenVector4>
	{
		protected override object GetValueAt(float t)
		{
			return _tween.GetValue(t);
		}
	}
}
