/*
 * Carries the decoded result of one lesson step: the next hash and remaining count, points and
 * experience earned, tension, drop counts, and a run of optional events. Each event is an Int32
 * flag beside a detail object, from rank_up_flag with rank_up_event_info down to etude_flag with
 * etude_event_info. Int32 fields default to 0, while the hash and nested objects stay null until
 * set. The fields up to special_lesson_adv_event_info repeat the Resume body, and the performance
 * and etude pairs exist only here.
 */
namespace Comm.Core.Api.Lesson.Step.Response
{
	// ここが解凍された後の最終データ。
	// ※「レスポンス ボディ」（body) と記載された APIドキュメント入力項目が dataEntity.Mainのプロパティと一致する。
	public class Main
	{
		public Main() {}
		public System.String hash { get; set; } // ハッシュ値
		public System.Int32 next_lesson_count { get; set; } // 次レッスン残り
		public System.Int32 position_no { get; set; } // 配置番号
		public System.Int32 add_point { get; set; } // 獲得フォトポイント
		public System.Int32 add_point_actorshigh { get; set; } // 獲得フォトポイント(役者は踊る)
		public System.Int32 learning { get; set; } // 学習力
		public System.Int32 add_player_exp { get; set; } // 獲得プレイヤー経験値
		public System.Int32 add_player_exp_actorshigh { get; set; } // 獲得プレイヤー経験値(役者は踊る)
		public System.Int32 player_exp { get; set; } // プレイヤー経験値
		public System.Int32 add_tension { get; set; } // 獲得緊張感
		public System.Int32 tension { get; set; } // 緊張感ゲージ値
		public System.Int32 remaining_actorshigh { get; set; } // 役者は踊る残り
		public System.Int32 actorshigh_flag { get; set; } // 役者は踊る(フラグ)
		public System.Int32 drop_card_flag { get; set; } // カードドロップ(フラグ)
		public System.Int32 drop_card_count { get; set; } // カードドロップ数
		public System.Int32 drop_item_flag { get; set; } // アイテムドロップ(フラグ)
		public System.Int32 drop_item_count { get; set; } // アイテムドロップ数
		/// <summary>
		/// This is the Step-namespace IntimacyObject; the Resume class of the same name has equal
		/// fields but is a separate type, so code shared between the two bodies needs a copy.
		/// </summary>
		public Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject intimacy { get; set; } // 絆解放
		public Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject mission { get; set; } // ミッション
		public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info { get; set; } // ゲーム内アイテム保持数
		public System.Int32 rank_up_flag { get; set; } // ランクアップ機能解放（フラグ）
		public Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject rank_up_event_info { get; set; } // ランクアップイベント解放情報
		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject rank_up { get; set; } // ランクアップ
		public System.Int32 lesson_adv_flag { get; set; } // レッスン・アドベントカレンダー再生（フラグ）
		public Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject lesson_adv_event_info { get; set; } // レッスン・アドベントカレンダー再生 イベント情報
		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject lesson_learning { get; set; } // レッスン専用学習力
		public System.Int32 special_lesson_adv_flag { get; set; } // 特別レッスンアドベントカレンダー再生（フラグ）
		public Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject special_lesson_adv_event_info { get; set; } // 特別レッスンアドベントカレンダー再生 イベント情報
		public System.Int32 performance_flag { get; set; } // 公演情報通知（フラグ）
		/// <summary>
		/// Its PerformanceEventInfoObject is a different type from the one in the performance start
		/// response, though both hold program_id and performance_id.
		/// </summary>
		public Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject performance_event_info { get; set; } // 公演情報通知 イベント情報
		public System.Int32 etude_flag { get; set; } // エチュード情報通知（フラグ）
		public Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject etude_event_info { get; set; } // エチュード情報通知 イベント情報
	}
}
