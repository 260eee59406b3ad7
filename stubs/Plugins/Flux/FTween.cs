// Stand-in for Flux's tweens: a from and a to value, and the easing that carries one to the other as t runs from 0 to 1.
using System;
using UnityEngine;

namespace Flux
{
	public enum FEasingType
	{
		Linear,
		Clerp,
		Spring,
		EaseInQuad,
		EaseOutQuad,
		EaseInOutQuad,
		EaseInCubic,
		EaseOutCubic,
		EaseInOutCubic,
		EaseInQuart,
		EaseOutQuart,
		EaseInOutQuart,
		EaseInQuint,
		EaseOutQuint,
		EaseInOutQuint,
		EaseInSine,
		EaseOutSine,
		EaseInOutSine,
		EaseInExpo,
		EaseOutExpo,
		EaseInOutExpo,
		EaseInCirc,
		EaseOutCirc,
		EaseInOutCirc,
		EaseInBounce,
		EaseOutBounce,
		EaseInOutBounce,
		EaseInBack,
		EaseOutBack,
		EaseInOutBack,
		EaseInElastic,
		EaseOutElastic,
		EaseInOutElastic
	}

	[Serializable]
	public abstract class FTweenBase
	{
		[SerializeField]
		protected FEasingType _easingType = FEasingType.Linear;

		// The share of the way from the start value to the end value at t (0 to 1); Clerp, the
		// easing for angles, moves as Linear does on a share.
		protected float Ease(float t)
		{
			switch (_easingType)
			{
			case FEasingType.Spring:
				t = Mathf.Clamp01(t);
				return (Mathf.Sin(t * Mathf.PI * (0.2f + 2.5f * t * t * t)) * Mathf.Pow(1f - t, 2.2f) + t) * (1f + 1.2f * (1f - t));
			case FEasingType.EaseInQuad: return t * t;
			case FEasingType.EaseOutQuad: return -t * (t - 2f);
			case FEasingType.EaseInOutQuad: return t < 0.5f ? 2f * t * t : -2f * t * t + 4f * t - 1f;
			case FEasingType.EaseInCubic: return t * t * t;
			case FEasingType.EaseOutCubic: t -= 1f; return t * t * t + 1f;
			case FEasingType.EaseInOutCubic: return t < 0.5f ? 4f * t * t * t : 1f + 4f * (t - 1f) * (t - 1f) * (t - 1f);
			case FEasingType.EaseInQuart: return t * t * t * t;
			case FEasingType.EaseOutQuart: t -= 1f; return 1f - t * t * t * t;
			case FEasingType.EaseInOutQuart: return t < 0.5f ? 8f * t * t * t * t : 1f - 8f * (t - 1f) * (t - 1f) * (t - 1f) * (t - 1f);
			case FEasingType.EaseInQuint: return t * t * t * t * t;
			case FEasingType.EaseOutQuint: t -= 1f; return t * t * t * t * t + 1f;
			case FEasingType.EaseInOutQuint: return t < 0.5f ? 16f * t * t * t * t * t : 1f + 16f * (t - 1f) * (t - 1f) * (t - 1f) * (t - 1f) * (t - 1f);
			case FEasingType.EaseInSine: return 1f - Mathf.Cos(t * Mathf.PI / 2f);
			case FEasingType.EaseOutSine: return Mathf.Sin(t * Mathf.PI / 2f);
			case FEasingType.EaseInOutSine: return (1f - Mathf.Cos(t * Mathf.PI)) / 2f;
			case FEasingType.EaseInExpo: return t <= 0f ? 0f : Mathf.Pow(2f, 10f * (t - 1f));
			case FEasingType.EaseOutExpo: return t >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
			case FEasingType.EaseInOutExpo:
				if (t <= 0f || t >= 1f) return t <= 0f ? 0f : 1f;
				return t < 0.5f ? Mathf.Pow(2f, 20f * t - 10f) / 2f : (2f - Mathf.Pow(2f, -20f * t + 10f)) / 2f;
			case FEasingType.EaseInCirc: return 1f - (float)Math.Sqrt(1f - t * t);
			case FEasingType.EaseOutCirc: t -= 1f; return (float)Math.Sqrt(1f - t * t);
			case FEasingType.EaseInOutCirc:
				return t < 0.5f ? (1f - (float)Math.Sqrt(1f - 4f * t * t)) / 2f : ((float)Math.Sqrt(1f - (2f * t - 2f) * (2f * t - 2f)) + 1f) / 2f;
			case FEasingType.EaseInBounce: return 1f - Bounce(1f - t);
			case FEasingType.EaseOutBounce: return Bounce(t);
			case FEasingType.EaseInOutBounce: return t < 0.5f ? (1f - Bounce(1f - 2f * t)) / 2f : (1f + Bounce(2f * t - 1f)) / 2f;
			case FEasingType.EaseInBack: return t * t * (2.70158f * t - 1.70158f);
			case FEasingType.EaseOutBack: t -= 1f; return 1f + t * t * (2.70158f * t + 1.70158f);
			case FEasingType.EaseInOutBack:
				const float s = 1.70158f * 1.525f;
				return t < 0.5f ? (2f * t) * (2f * t) * ((s + 1f) * 2f * t - s) / 2f : ((2f * t - 2f) * (2f * t - 2f) * ((s + 1f) * (2f * t - 2f) + s) + 2f) / 2f;
			case FEasingType.EaseInElastic:
				if (t <= 0f || t >= 1f) return t <= 0f ? 0f : 1f;
				return -Mathf.Pow(2f, 10f * t - 10f) * Mathf.Sin((t * 10f - 10.75f) * 2f * Mathf.PI / 3f);
			case FEasingType.EaseOutElastic:
				if (t <= 0f || t >= 1f) return t <= 0f ? 0f : 1f;
				return Mathf.Pow(2f, -10f * t) * Mathf.Sin((t * 10f - 0.75f) * 2f * Mathf.PI / 3f) + 1f;
			case FEasingType.EaseInOutElastic:
				if (t <= 0f || t >= 1f) return t <= 0f ? 0f : 1f;
				return t < 0.5f
					? -(Mathf.Pow(2f, 20f * t - 10f) * Mathf.Sin((20f * t - 11.125f) * 2f * Mathf.PI / 4.5f)) / 2f
					: Mathf.Pow(2f, -20f * t + 10f) * Mathf.Sin((20f * t - 11.125f) * 2f * Mathf.PI / 4.5f) / 2f + 1f;
			default: return t;
			}
		}

		static float Bounce(float t)
		{
			if (t < 1f / 2.75f) return 7.5625f * t * t;
			if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
			if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
			t -= 2.625f / 2.75f;
			return 7.5625f * t * t + 0.984375f;
		}
	}

	[Serializable]
	public abstract class FTween<T> : FTweenBase
	{
		[SerializeField]
		protected T _from;
		[SerializeField]
		protected T _to;

		protected FTween() { }

		protected FTween(T from, T to)
		{
			_from = from;
			_to = to;
		}
	}

	[Serializable]
	public class FTweenFloat : FTween<float>
	{
		public FTweenFloat() { }
		public FTweenFloat(float from, float to) : base(from, to) { }
		public float GetValue(float t) { return _from + (_to - _from) * Ease(t); }
	}

	[Serializable]
	public class FTweenColor : FTween<Color>
	{
		public FTweenColor() { }
		public FTweenColor(Color from, Color to) : base(from, to) { }
		public Color GetValue(float t) { return _from + (_to - _from) * Ease(t); }
	}

	[Serializable]
	public class FTweenVector2 : FTween<Vector2>
	{
		public Vector2 GetValue(float t) { return _from + (_to - _from) * Ease(t); }
	}

	[Serializable]
	public class FTweenVector3 : FTween<Vector3>
	{
		public Vector3 GetValue(float t) { return _from + (_to - _from) * Ease(t); }
	}

	[Serializable]
	public class FTweenVector4 : FTween<Vector4>
	{
		public Vector4 GetValue(float t) { return _from + (_to - _from) * Ease(t); }
	}
}
