using Comm.Core.Api;

namespace Comm.Core.Api.Story.Backstage.Response
{
    /// <summary>
    /// 裏_ストーリー応答
    /// </summary>
    public class Main
    {
        /// <summary>
        /// ストーリーの初回読み状況の更新情報 ※ 初回読みを実施している場合のみ返却。
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject story_first_read { get; set; }
        /// <summary>
        /// アイテムセーブ情報
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info { get; set; }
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
        /// Payload of the backstage story response. story_first_read is returned only on a first
        /// read, so null is normal there, not an error. The body itself is null when absent.
        /// </summary>
        public Main body { get; set; }
    }
}
