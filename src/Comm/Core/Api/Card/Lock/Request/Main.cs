/*
 * Request body naming one card by its number and the favorite flag value to set on it.
 */
using Comm;
namespace Comm.Core.Api.Card.Lock.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>大切カード状態変更対象カード
		//</summary>
		public long card_no {
				get;
				set;
		}

		///<summary>お気に入りフラグ
		//</summary>
		public int favorite_flag {
				get;
				set;
		}
	}

}
