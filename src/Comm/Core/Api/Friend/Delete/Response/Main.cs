/*
 * Body of the friend-delete response, reached through Root.body: the friend list and its date
 * string, which is kept as text.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Friend.Delete.Response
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
				get;
				set;
		}
	}

}
