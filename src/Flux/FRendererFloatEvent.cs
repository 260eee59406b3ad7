/*
 * Drives a float material property through the renderer track's property block, using a tween
 * evaluated at each applied time.
 */
using UnityEngine;

namespace Flux
{
	/// <summary>
	/// Interpolates between two floats.
	/// </summary>
	[FEvent("Renderer/Tween Float", typeof(FRendererTrack))]
	public class FRendererFloatEvent : FRendererEvent 
	{
		[SerializeField]
		private FTweenFloat _tween;
		
		/// <summary>
		/// Fills in "_Alpha" and a 0-to-1 tween only when nothing was set.
		/// </summary>
		protected override void SetDefaultValues()
		{
			if (PropertyName == null)
			{
				PropertyName = "_Alpha";
			}
			if (_tween == null)
			{
				_tween = new FTweenFloat(0f, 1f);
			}
		}

		protected override void ApplyProperty(float t)
		{
			_matPropertyBlock.SetFloat(PropertyName, _tween.GetValue(t));
		}
	}
}
