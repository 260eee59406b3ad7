// Stand-in for Flux's look-at, audio-volume and light-intensity events, named only by the Lua wrappers: with no renderer or sound device they keep their settings and do nothing.
using UnityEngine;

namespace Flux
{
	[FEvent("Transform/Look At")]
	public class FLookAtEvent : FEvent
	{
		[SerializeField]
		private Transform _target;

		public Transform Target { get { return _target; } set { _target = value; } }
	}

	[FEvent("Audio/Volume")]
	public class FVolumeAudioEvent : FEvent { }

	[FEvent("Audio/Global Volume")]
	public class FGlobalVolumeAudioEvent : FEvent { }

	[FEvent("Light/Intensity")]
	public class FLightIntensityEvent : FEvent { }
}
