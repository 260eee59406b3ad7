/*
 * Defines the my-page response: its body pairs four login bonus master tables with the player's
 * progress in each, then adds alert flags, friend counters and item counts, inside the shared
 * status envelope. The normal, rookie and same-day progress are single objects whose login_count
 * is nullable, while limited-time progress is an array tied to its master rows by
 * loginbonus_limited_id. Arrays and objects are references that stay null when unset.
 */
namespace Comm.Core.Api.Mypage.Mypage.Response
{
	// ここが解凍された後の最終データ。
	// ※「レスポンス ボディ」（body) と記載された APIドキュメント入力項目が dataEntity.Mainのプロパティと一致する。
	public class Main
	{
		public Main() {}
		public Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject[] m_loginbonus { get; set; } // ログインボーナスマスタ
		public Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject[] m_loginbonus_limited { get; set; } // 期間限定ログインボーナスマスタ
		public Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject[] m_loginbonus_rookie { get; set; } // 新人プロデューサー向けログインボーナスマスタ
		public Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject[] m_loginbonus_just { get; set; } // 即日配布ログインボーナスマスタ
		public Comm.Core.Api.Mypage.Mypage.Response.ULoginbonus.ULoginbonusObject u_loginbonus { get; set; } // ユーザー（プレイヤー）ログインボーナス
		public Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusRookie.ULoginbonusRookieObject u_loginbonus_rookie { get; set; } // ユーザー（プレイヤー）新人プロデューサー向けログインボーナス
		/// <summary>
		/// Each entry's loginbonus_limited_id is the same key found on the m_loginbonus_limited
		/// rows, and is the field to match against.
		/// </summary>
		public Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusLimited.ULoginbonusLimitedObject[] u_loginbonus_limited { get; set; } // ユーザー（プレイヤー）期間限定ログインボーナス
		public Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusJust.ULoginbonusJustObject u_loginbonus_just { get; set; } // ユーザー（プレイヤー）即日配布ログインボーナス
		/// <summary>
		/// Int32 rather than bool; per its comment, 1 means yes and 0 means no, so any other value
		/// is neither.
		/// </summary>
		public System.Int32 box_alert_flag { get; set; } // BOXがあふれているか？(1 = はい, 0 = いいえ)
		public System.Int32 diamond_alert_flag { get; set; } // ダイヤが制限を超えて <br>持っているか？(1 = はい, 0 = いいえ)
		public System.Int32 friend_support_count { get; set; } // サポート残り回数
		public System.Int32 friend_flower_count { get; set; } // フレンド花子さんの残数
		/// <summary>
		/// Unsigned, unlike the signed support and flower counters above it.
		/// </summary>
		public System.UInt32 total_friend_point { get; set; } // フレンドの総友情ポイント
		public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info { get; set; } // ゲーム内アイテム保持数
		public System.String product_hide { get; set; } // ※deprecated
		public System.String product_alreadyBuy { get; set; } // ※deprecated
	}

	// 一番外側のデータ
	public class Root
	{
		public Root() {}
		public System.Int32 status_code { get; set; } // HTTPステータスコード
		public System.String reason_phrase { get; set; } // HTTPステータステキスト
		public System.String execute_date { get; set; } // 処理日時
		public System.String dialog_message { get; set; } // 運営メッセージ
		public System.String exception_file { get; set; } // 例外 ファイル
		public System.Int32 exception_line { get; set; } // 例外 行数
		public System.String error_message { get; set; } // エラーメッセージ（日本語）※現在は英語のみ返却
		public Comm.Core.Api.Mypage.Mypage.Response.Main body { get; set; }
	}
}
