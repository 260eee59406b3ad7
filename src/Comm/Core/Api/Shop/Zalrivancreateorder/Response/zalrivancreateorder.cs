using Comm.Core.Api;

namespace Comm.Core.Api.Shop.Zalrivancreateorder.Response
{
    /// <summary>
    /// Zalrivan注文作成応答
    /// </summary>
    public class Main
    {
        /// <summary>
        /// 管理番号
        /// </summary>
        public string out_trade_no { get; set; }
        /// <summary>
        /// 購入時ユーザー関連情報
        /// </summary>
        public string extension_info { get; set; }
        /// <summary>
        /// 非同期実行のURL
        /// </summary>
        public string notify_url { get; set; }
        /// <summary>
        /// 注文署名
        /// </summary>
        public string order_sign { get; set; }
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
        /// Payload of the Zalrivan create-order response. All four order fields are strings and any
        /// may be null. out_trade_no is sent back in the CheckGameServerPayResule request, so keep
        /// it once received.
        /// </summary>
        public Main body { get; set; }
    }
}
