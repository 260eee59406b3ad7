using Comm.Core.Api;

namespace Comm.Core.Api.Scout.Play.Response
{
    /// <summary>
    /// スカウト応募応答
    /// </summary>
    public class Main
    {
        /// <summary>
        /// アイテムセーブ情報
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info { get; set; }
        /// <summary>
        /// 演出対象情報
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject scout { get; set; }
        /// <summary>
        /// チケット情報
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject ticket { get; set; }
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
        /// Payload of the scout play response. It carries two ItemEventInfoRoot entries, scout and
        /// ticket, and either may be null. The whole body is null on an error response, so check
        /// status_code first.
        /// </summary>
        public Main body { get; set; }
    }
}
