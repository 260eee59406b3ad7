/*
 * Request body carrying the pending friend list date as a string.
 */
using Comm;
namespace Comm.Core.Api.Friend.Acceptlistread.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>フレンド(承認待ち)リスト
		//</summary>
		public string friend_accept_list_date {
				get;
				set;
		}
	}

}
