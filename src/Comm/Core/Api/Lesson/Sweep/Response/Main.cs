/*
 * Holds the decoded sweep result: item counts, the lesson clear reward, and the rank-up flag with
 * its unlock details and rank-up reward. Unlike the Step and Resume bodies, it has no hash, no
 * lesson counts and no calendar events.
 */
namespace Comm.Core.Api.Lesson.Sweep.Response
{
	// ここが解凍された後の最終データ。
	// ※「レスポンス ボディ」（body) と記載された APIドキュメント入力項目が dataEntity.Mainのプロパティと一致する。
	public class Main
	{
		public Main() {}
		public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info { get; set; } // ゲーム内アイテム保持数
		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject lesson_clear { get; set; } // レッスンクリア報酬
		public System.Int32 rank_up_flag { get; set; } // ランクアップ機能解放（フラグ）
		public Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject rank_up_event_info { get; set; } // ランクアップイベント解放情報
		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject rank_up { get; set; } // ランクアップ
	}
}
