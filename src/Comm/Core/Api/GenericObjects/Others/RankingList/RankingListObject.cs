/*
 * One ranking row: the same profile fields as a friend entry plus an event point and a rank, with
 * deck arrays typed from the ranking namespaces.
 */
namespace Comm.Core.Api.GenericObjects.Others.RankingList
{
	public class RankingListObject
	{
		public RankingListObject ()
		{
		}

		public uint player_id { get; set; } /// プレイヤーID 

		public uint public_id { get; set; } /// 公開ID 

		public string player_name { get; set; } /// プレイヤー名 

		public string self_introduction { get; set; } /// 自己紹介 

		public int title_id { get; set; } /// 称号 

		public int? title_id2 { get; set; } 

		public string in_date { get; set; } /// 登録日時 

		public int player_rank { get; set; } /// プレイヤーランク 

		public string last_access_date { get; set; } /// 最終アクセス日 

		/// <summary>
		/// A long, so large point totals fit; unlike the border point, it is not nullable.
		/// </summary>
		public long event_point { get; set; } /// イベントポイント 

		/// <summary>
		/// Unsigned, so a negative rank cannot be stored.
		/// </summary>
		public uint event_ranking { get; set; } /// ランキング順位 

		public Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject[] deck_favorite { get; set; } /// お気に入り編成 

		public Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject[] deck_performance { get; set; } /// 劇場編成 

		public int[] title_id_list { get; set; } /// 称号IDリスト 

	}
}
