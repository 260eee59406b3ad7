using Comm.Core.Api;

namespace Comm.Core.Api.Scout.Change.Response
{
    /// <summary>
    /// スカウト変更応答
    /// </summary>
    public class Main
    {
        /// <summary>
        /// アイテムセーブ情報
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info { get; set; }
        /// <summary>
        /// Presentation data for the changed scout. It shares the ItemEventInfoRoot type used by
        /// play and kamepon, so the same display path can read it.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject scout { get; set; }
        /// <summary>
        /// Limited-scout state as an array, the same shape that get and play return. It may be null
        /// when absent, so guard before iterating.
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
        /// Payload of the scout change response. Main is a class, so this is null when no body is
        /// sent, as on an error response. Read status_code first.
        /// </summary>
        public Main body { get; set; }
    }
}
