/*
 * Body of the friend-good response, reached through Root.body: flower reward info, the item change
 * report, the friend list with its date string, and a remove flag.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Friend.Good.Response
{
	public class Main
	{
		public Main()
		{}

		///<summary>イベント獲得ポイント情報
		//</summary>
		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject	friend_flower {
				get;
				set;
		}

		///<summary>アイテム増減速報情報
		//</summary>
		public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject	item_save_info {
				get;
				set;
		}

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

		///<summary>削除フラグ
		//</summary>
		public int remove_flag {
				// An int flag, not a bool; it reads 0 unless the server sets it.
				get;
				set;
		}
	}

}
