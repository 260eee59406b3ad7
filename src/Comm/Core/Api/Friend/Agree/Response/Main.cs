/*
 * Body of the friend-agree response, reached through Root.body: the friend list and the pending
 * list, each paired with its own date string.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Friend.Agree.Response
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

		///<summary>フレンド・お世話係リスト
		//</summary>
		public Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]	friend_list {
				// Both lists use FriendListObject as their element type; the date strings are kept
				// as text and are not parsed here.
				get;
				set;
		}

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
