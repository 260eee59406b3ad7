/*
 * Request body carrying the friend list date as a string.
 */
using Comm;
namespace Comm.Core.Api.Friend.Listread.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>フレンド・お世話係リスト
		//</summary>
		public string friend_list_date {
				get;
				set;
		}
	}

}
