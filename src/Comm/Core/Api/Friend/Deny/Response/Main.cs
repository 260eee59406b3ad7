/*
 * Body of the friend-deny response, reached through Root.body: the pending friend list and its
 * date string, which is kept as text.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Friend.Deny.Response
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

		///<summary>フレンド(承認待ち)リスト
		//</summary>
		public Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]	friend_accept_list {
				get;
				set;
		}
	}

}
