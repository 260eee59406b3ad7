/*
 * How many times one product id has been received.
 */
namespace Comm.Core.Api.GenericObjects.User.UProduct
{
	public class UProductObject
	{
		public UProductObject ()
		{
		}

		public int product_id { get; set; } /// 商品ID 

		public int get_count { get; set; } /// 商品受取数 

	}
}
