using UnityEngine;

namespace Flux
{
	/// <summary>
	/// Tween color event.  Interpolates a start and end color over a given duration.
	/// </summary>
	[FEvent("Script/Tween Color")]
	public class FTweenColorEvent : FTweenVariableEvent<FTweenColor>
	{
		protected override object GetValueAt(float t)
		{
			// The value is boxed as object for the shared base event.
			return _tween.GetValue(t); 
		}
	}

	/// <summary>
	/// Tween float event.  Interpolates a start and end floats over a given duration.
	/// </summary>
	[FEvent("Script/Tween Float")]
	public class FTweenFloatEvent : FTweenVariableEvent<FTweenFloat>
	{
		protected override object GetValueAt(float t)
		{
			// The value is boxed as object for the shared base event.
			return _tween.GetValue(t); 
		}
	}
}
