/*
 * Writes one fixed texture into the property block under PropertyName, ignoring the time value
 * passed in each call.
 */
using UnityEngine;

namespace Flux
{
	/// <summary>
	/// Sets a texture property.
	/// </summary>
	[FEvent("Renderer/Set Texture", typeof(FRendererTrack))]
	public class FRendererTextureEvent : FRendererEvent 
	{
		[SerializeField]
		private Texture _texture;

		protected override void ApplyProperty(float t)
		{
			_matPropertyBlock.SetTexture(PropertyName, _texture);
		}
	}
}
