/*
 * Player options holding one int named as a bit field for auto card lock.
 */
namespace Comm.Core.Api.GenericObjects.User.UOption
{
	public class UOptionObject
	{
		public UOptionObject ()
		{
		}

		public int auto_card_lock_bit { get; set; } 

	}
}
