/*
 * Six owner slots for emotion icons, Charactor_1 at zero to Charactor_6 at five.
 */
namespace Flux
{
	public enum FEmotionIconOwner
	{
		Charactor_1,
		Charactor_2,
		Charactor_3,
		Charactor_4,
		Charactor_5,
		Charactor_6
	}
}
