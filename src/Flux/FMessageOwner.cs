/*
 * Six values, 0 to 5; each is its name's number minus one.
 */
namespace Flux
{
	public enum FMessageOwner
	{
		Charactor_1,
		Charactor_2,
		Charactor_3,
		Charactor_4,
		Charactor_5,
		Charactor_6
	}
}
