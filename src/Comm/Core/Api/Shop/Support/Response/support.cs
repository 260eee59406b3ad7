using Comm.Core.Api;

namespace Comm.Core.Api.Shop.Support.Response
{
    /// <summary>
    /// 購入・消費履歴応答
    /// </summary>
    public class Main
    {
        /// <summary>
        /// 購入履歴
        /// </summary>
        public GetList.GetListObject[] get_list { get; set; }
        /// <summary>
        /// 消費履歴
        /// </summary>
        public ConsumeList.ConsumeListObject[] consume_list { get; set; }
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
        /// Payload with the purchase and consumption history arrays. Either array may be null or
        /// empty. The counts and prices are uint, so they cannot be negative.
        /// </summary>
        public Main body { get; set; }
    }
}
