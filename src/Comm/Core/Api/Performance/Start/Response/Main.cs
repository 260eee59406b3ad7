/*
 * Holds the decoded result of starting a performance: a score-correction flag, first-clear, clear
 * and event point rewards, item counts, the updated decks and an optional boosted event point
 * figure. performance_flag and performance_event_info form the same flag-plus-object pair used in
 * the lesson step body.
 */
namespace Comm.Core.Api.Performance.Start.Response
{
	// ここが解凍された後の最終データ。
	// ※「レスポンス ボディ」（body) と記載された APIドキュメント入力項目が dataEntity.Mainのプロパティと一致する。
	public class Main
	{
		public Main() {}
		public System.Int32 injustice_flag { get; set; } // 得点補正(PAD-KIT-056) フラグ
		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject performance_first_clear { get; set; } // 公演初回クリア報酬
		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject performance_clear { get; set; } // 公演クリア報酬
		public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info { get; set; } // ゲーム内アイテム保持数
		/// <summary>
		/// Same element type as the request's u_deck_performance, so the decks sent can be compared
		/// with those returned.
		/// </summary>
		public Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] u_deck_performance { get; set; } // ユーザー（プレーヤー）公演編成番組別デッキ
		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject event_point_achievement { get; set; } // イベントポイント報酬
		public System.Nullable<System.Int32> boost_event_point { get; set; } // アイテム使用で加算されたイベントポイント ※nullの可能性アリ。 PAD-KIT-080
		public System.Int32 performance_flag { get; set; } // 公演情報通知（フラグ）
		public Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject performance_event_info { get; set; } // 公演情報通知 イベント情報
	}
}
