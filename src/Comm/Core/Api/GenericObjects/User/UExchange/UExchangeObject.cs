/*
 * Running count of exchanges made for one exchange id.
 */
namespace Comm.Core.Api.GenericObjects.User.UExchange
{
	public class UExchangeObject
	{
		public UExchangeObject ()
		{
		}

		public int exchange_id { get; set; } /// 交換所ID 

		public int get_count { get; set; } /// 交換累計数 

	}
}
