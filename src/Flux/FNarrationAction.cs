/*
 * Four values 0 to 3, named and ordered as in FMessageAction.
 */
namespace Flux
{
	public enum FNarrationAction
	{
		On_Off,
		On_Out,
		In_Off,
		In_Out
	}
}
