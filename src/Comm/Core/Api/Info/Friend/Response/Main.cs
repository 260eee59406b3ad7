/*
 * Friend info payload: four lists that share FriendListObject as their element type, plus two list
 * dates kept as strings.
 */
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Friend.Response {
	public class Main {
		public string friend_list_date { get; set; }

		public Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] friend_list { get; set; }

		public Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] friend_request_list { get; set; }

		/// <summary>
		/// friend_accept_list_date is stored beside the accept list and is separate from
		/// friend_list_date.
		/// </summary>
		public string friend_accept_list_date { get; set; }

		public Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] friend_accept_list { get; set; }

		public Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] guest_list { get; set; }
	}
}
