/*
 * Four values, 0 to 3, one per On/In and Off/Out pairing.
 */
namespace Flux
{
	public enum FMessageAction
	{
		On_Off,
		On_Out,
		In_Off,
		In_Out
	}
}
