/*
 * Request body listing the card numbers to sell; null when omitted.
 */
using Comm;
namespace Comm.Core.Api.Card.Sell.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>売却リストカードNo
		///（省略可能）
		//</summary>
		public long[] sell_card_list {
				get;
				set;
		}
	}

}
