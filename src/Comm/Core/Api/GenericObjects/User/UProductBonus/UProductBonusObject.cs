/*
 * Bonus receipt count for one bonus id under one product id.
 */
namespace Comm.Core.Api.GenericObjects.User.UProductBonus
{
	public class UProductBonusObject
	{
		public UProductBonusObject ()
		{
		}

		public int product_id { get; set; } /// 商品ID 

		public int product_bonus_id { get; set; } /// 商品ボーナスID 

		public int get_bonus_count { get; set; } /// ボーナス受取数 

	}
}
