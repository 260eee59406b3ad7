/*
 * Body of the friend-cancel response, reached through Root.body; it returns the request list as
 * FriendListObject entries, with no date string beside it.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Friend.Cancel.Response
{
	public class Main
	{
		public Main()
		{}

		///<summary>フレンド(承認待ち)リスト
		//</summary>
		public Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]	friend_request_list {
				get;
				set;
		}
	}

}
