using Comm.Core.Api;

namespace Comm.Core.Api.Scout.Changelist.Response
{
    /// <summary>
    /// ガチャ変更対象一覧取得応答
    /// </summary>
    public class Main
    {
        /// <summary>
        /// ガチャ変更対象一覧
        /// </summary>
        public int[] scout_card_id_list { get; set; }
    }

    /// <summary>
    /// ルート
    /// </summary>
    public class Root
    {
        /// <summary>
        /// ステータスコード
        /// </summary>
        public int status_code { get; set; }
        /// <summary>
        /// ステータス（詳細）
        /// </summary>
        public string reason_phrase { get; set; }
        /// <summary>
        /// レスポンス時刻
        /// </summary>
        public string execute_date { get; set; }
        /// <summary>
        /// ダイアログに表示するエラーメッセージ
        /// </summary>
        public string dialog_message { get; set; }
        /// <summary>
        /// 例外発生ファイル
        /// </summary>
        public string exception_file { get; set; }
        /// <summary>
        /// 例外発生行
        /// </summary>
        public int exception_line { get; set; }
        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public string error_message { get; set; }
        /// <summary>
        /// Payload with scout_card_id_list. The body can be null on error, and the list inside can
        /// be null or empty. Treat both as having no change targets.
        /// </summary>
        public Main body { get; set; }
    }
}
