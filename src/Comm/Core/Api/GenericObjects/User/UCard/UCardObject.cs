/*
 * One owned card: a long card number for this instance, the card id and its growth values;
 * card_exp is unsigned while star_exp is a signed int.
 */
namespace Comm.Core.Api.GenericObjects.User.UCard
{
	public class UCardObject
	{
		public UCardObject ()
		{
		}

		public long card_no { get; set; } /// カードNo 

		public int card_id { get; set; } /// カードID 

		public uint card_exp { get; set; } /// カード経験値 

		public int card_level { get; set; } /// カードレベル 

		public int star_level { get; set; } /// カードスターレベル 

		public int star_exp { get; set; } /// カードスター経験値 

		public int specialtraining { get; set; } /// 必殺練習回数 

		public int favorite_flag { get; set; } /// お気に入りフラグ 

	}
}
