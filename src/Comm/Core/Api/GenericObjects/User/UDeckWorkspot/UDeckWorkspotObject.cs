/*
 * A two-card workspot deck; both card numbers are non-nullable longs, so neither slot can be null.
 */
namespace Comm.Core.Api.GenericObjects.User.UDeckWorkspot
{
	public class UDeckWorkspotObject
	{
		public UDeckWorkspotObject ()
		{
		}

		public int deck_no { get; set; } /// デッキNo 

		public string deck_name { get; set; } /// デッキ名 

		public long card_no_1 { get; set; } /// カード１ 

		public long card_no_2 { get; set; } /// カード２ 

	}
}
