using Comm.Core.Api;

namespace Comm.Core.Api.Scout.Get.Response
{
    /// <summary>
    /// スカウト一覧応答
    /// </summary>
    public class Main
    {
        /// <summary>
        /// ガチャ限定情報
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[] u_scout_limited { get; set; }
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
        /// Payload with the limited-scout array. It is null when the body is absent, so look at
        /// status_code and error_message before reading u_scout_limited.
        /// </summary>
        public Main body { get; set; }
    }
}
