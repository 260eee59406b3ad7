/*
 * Defines the event ranking response: its body echoes the requested page and gives the player's
 * rank, the score borders and that page's ranking list, inside the shared status envelope.
 */
namespace Comm.Core.Api.Mypage.Eventranking.Response
{
	// ここが解凍された後の最終データ。
	// ※「レスポンス ボディ」（body) と記載された APIドキュメント入力項目が dataEntity.Mainのプロパティと一致する。
	public class Main
	{
		public Main() {}
		/// <summary>
		/// Echoes the page_no of the request, so a reply can be matched to the page asked for.
		/// </summary>
		public System.UInt32 page_no { get; set; } // 指定したページ番号
		/// <summary>
		/// Plain UInt32, so an absent rank reads 0, unlike the nullable self_ranking of the event
		/// performance response.
		/// </summary>
		public System.UInt32 self_ranking { get; set; } // 自分の順位
		public Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[] ranking_border_info { get; set; } // 順位／得点境界情報
		public Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject[] ranking_list { get; set; } // ランキング情報リスト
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
		public Comm.Core.Api.Mypage.Eventranking.Response.Main body { get; set; }
	}
}
