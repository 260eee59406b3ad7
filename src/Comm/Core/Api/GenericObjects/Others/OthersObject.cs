/*
 * Groups the miscellaneous payloads a response can carry: granted item info, saved item state,
 * friends, a box item, ranking borders and ranking entries. Unlike the list members, box_item_list
 * is a single object, not an array.
 */
namespace Comm.Core.Api.GenericObjects.Others
{
	public class OthersObject
	{
		public OthersObject ()
		{
		}

		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject item_event_info_root { get; set; } /// アイテム獲得関連の報酬の付与情報 

		public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info { get; set; } /// アイテムセーブ・ロード用 

		public Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] friend_list { get; set; } /// フレンドリスト 

		public Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject box_item_list { get; set; } /// BOXアイテムリスト 

		public Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[] ranking_border_info { get; set; } /// 現在のランキングボーダー情報 

		public Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject[] ranking_list { get; set; } /// ランキングリスト 

	}
}
