/*
 * Body of the etude-start response, reached through Root.body: an injustice flag, first-clear and
 * event-point reward info, the item change report, the updated performance decks, and the over-act
 * and tipping details.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using System;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Etude.Start.Response
{
	public class Main
	{
		public Main()
		{}

		///<summary>不正フラグ
		//</summary>
		public int injustice_flag {
				get;
				set;
		}

		///<summary>エチュード初クリアイベント情報
		///（省略可能）
		//</summary>
		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject	etude_first_clear {
				// etude_first_clear and event_point_achievement share the ItemEventInfoRootObject
				// type, and both are optional.
				get;
				set;
		}

		///<summary>アイテム増減速報情報
		//</summary>
		public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject	item_save_info {
				get;
				set;
		}

		///<summary>ユーザーデッキ 青春
		///（省略可能）
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]	u_deck_performance {
				get;
				set;
		}

		///<summary>イベント獲得ポイント情報
		///（省略可能）
		//</summary>
		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject	event_point_achievement {
				get;
				set;
		}

		///<summary>一点突破対象基礎パラメタ種類
		//</summary>
		public int[] over_act_list {
				get;
				set;
		}

		///<summary>一点突破倍率
		//</summary>
		public string over_act_coefficient {
				// Carried as a string, not a number, so any arithmetic needs the caller to parse
				// it first.
				get;
				set;
		}

		///<summary>初回挑戦ボーナス
		///（省略可能）
		//</summary>
		public Nullable< int > boost_event_point {
				// Nullable<int>, so an absent bonus reads null rather than 0.
				get;
				set;
		}

		///<summary>激推しフラグ
		//</summary>
		public int tipping_flag {
				get;
				set;
		}

		///<summary>激推し対象カードチャラID
		//</summary>
		public int[] tipping_chara_icon_list {
				get;
				set;
		}
	}

}
