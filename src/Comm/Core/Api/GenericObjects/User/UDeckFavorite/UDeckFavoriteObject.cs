/*
 * One favourite deck; card_no_1 is a plain long and always holds a value, while slots two to five
 * are nullable and may be empty.
 */
namespace Comm.Core.Api.GenericObjects.User.UDeckFavorite
{
	public class UDeckFavoriteObject
	{
		public UDeckFavoriteObject ()
		{
		}

		public int deck_no { get; set; } /// デッキNo 

		public string deck_name { get; set; } /// デッキ名 

		public long card_no_1 { get; set; } /// カード１ 

		public long? card_no_2 { get; set; } /// カード２ 

		public long? card_no_3 { get; set; } /// カード３ 

		public long? card_no_4 { get; set; } /// カード４ 

		public long? card_no_5 { get; set; } /// カード５ 

	}
}
