using Comm.Core.Api;

namespace Comm.Core.Api.Shop.CheckGameServerPayResule.Response
{
    /// <summary>
    /// ゲームサーバー支払い確認結果応答
    /// </summary>
    public class Main
    {
        /// <summary>
        /// ゲームサーバーの支払い結果
        /// </summary>
        public int pay_result { get; set; }
        /// <summary>
        /// 購入応答用JSON文字列
        /// </summary>
        public string result_json { get; set; }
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
        /// Payload with pay_result and result_json. result_json is a string that still has to be
        /// parsed separately, and the body itself is null when absent.
        /// </summary>
        public Main body { get; set; }
    }
}
