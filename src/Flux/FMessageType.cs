/*
 * A single value, Ballon_Default, which is 0 and the default.
 */
namespace Flux
{
	public enum FMessageType
	{
		Ballon_Default
	}
}
