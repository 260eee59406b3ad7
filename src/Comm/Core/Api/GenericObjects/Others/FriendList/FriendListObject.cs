/*
 * Profile of one friend in a friend list, with identity, title, rank, date strings, int flags and
 * two deck arrays.
 */
namespace Comm.Core.Api.GenericObjects.Others.FriendList
{
	public class FriendListObject
	{
		public FriendListObject ()
		{
		}

		public uint player_id { get; set; } /// プレイヤーID 

		public uint public_id { get; set; } /// 公開ID 

		public string player_name { get; set; } /// プレイヤー名 

		public string self_introduction { get; set; } /// 自己紹介 

		public int title_id { get; set; } /// 称号 

		/// <summary>
		/// Unlike title_id, this second title slot is nullable, so a missing value is null instead
		/// of 0.
		/// </summary>
		public int? title_id2 { get; set; } 

		/// <summary>
		/// The dates here are raw strings; this class neither parses nor checks their format.
		/// </summary>
		public string in_date { get; set; } /// 登録日時 

		public int player_rank { get; set; } /// プレイヤーランク 

		public string last_access_date { get; set; } /// 最終アクセス日 

		public string friend_in_date { get; set; } /// フレンド申請受理日時 

		public string friend_request_passive_in_date { get; set; } /// フレンド申請受理日時(受動的) 

		/// <summary>
		/// Nullable, so an absent value is null rather than a 0 flag.
		/// </summary>
		public int? add_friend_point { get; set; } /// フレンド達成報酬獲得可否フラグ 

		public int flower_active_flag { get; set; } /// フレンドポイント送信可否フラグ 

		public int new_flag { get; set; } /// 新着フラグ 

		public Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject[] deck_favorite { get; set; } /// お気に入り編成 

		public Comm.Core.Api.GenericObjects.Others.FriendList.DeckPerformance.DeckPerformanceObject[] deck_performance { get; set; } /// 劇場編成 

		public int[] title_id_list { get; set; } /// 称号IDリスト 

	}
}
