// Stand-in for TextFx's animation manager: an animation of a label's letters that is started, paused, advanced by the caller's time and reset; there are no letters to draw.
namespace TextFx
{
	public class TextFxAnimationManager
	{
		public enum PRESET_ANIMATION_SECTION { }

		bool _playing;
		float _delay;
		int _animationIndex;
		float _time;

		public bool Paused { get; set; }

		// Starts the animation of that index after the delay (seconds).
		public void PlayAnimation(float delay, int animationIndex)
		{
			_playing = true;
			_delay = delay;
			_animationIndex = animationIndex;
			_time = 0f;
			Paused = false;
		}

		public void ResetAnimation()
		{
			_playing = false;
			_time = 0f;
		}

		public void UpdateAnimation(float deltaTime)
		{
			if (_playing && !Paused) _time += deltaTime;
		}
	}

	public class PresetEffectSetting
	{
		public class VariableStateListener { }
	}
}

namespace TextFxIntfEnums { }
