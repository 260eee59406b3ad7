/*
 * Emotion icon action with a single member, In_Off, at zero.
 */
namespace Flux
{
	public enum FEmotionIconAction
	{
		In_Off
	}
}
