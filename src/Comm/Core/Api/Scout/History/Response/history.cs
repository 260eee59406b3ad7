using Comm.Core.Api;

namespace Comm.Core.Api.Scout.History.Response
{
    /// <summary>
    /// スカウト当選履歴応答
    /// </summary>
    public class Main
    {
        /// <summary>
        /// uスカウト履歴
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject[] u_scout_history { get; set; }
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
        /// Payload with the scout history array. The body is null when the server sends none, and
        /// the array itself may be empty when there is no history.
        /// </summary>
        public Main body { get; set; }
    }
}
