/*
 * Request body for renaming one deck, chosen by deck type and deck number, with the new name as a
 * string.
 */
using Comm;
namespace Comm.Core.Api.Deck.Namechange.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>デッキタイプ
		//</summary>
		public int deck_type {
				get;
				set;
		}

		///<summary>デッキ番号
		//</summary>
		public int deck_no {
				get;
				set;
		}

		///<summary>変更するデッキ名
		//</summary>
		public string deck_name {
				get;
				set;
		}
	}

}
