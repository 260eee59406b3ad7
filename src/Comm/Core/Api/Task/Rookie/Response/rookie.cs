using Comm.Core.Api;

namespace Comm.Core.Api.Task.Rookie.Response
{
    /// <summary>
    /// ビギナーミッション報酬受取応答
    /// </summary>
    public class Main
    {
        /// <summary>
        /// タスクビギナーバナー種別
        /// </summary>
        public int task_rookie_banner_type { get; set; }
        /// <summary>
        /// アイテムセーブ情報
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info { get; set; }
        /// <summary>
        /// 演出対象情報
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject task_rookie_achievement { get; set; }
        /// <summary>
        /// 演出対象情報
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject task_rookie_all_achievement { get; set; }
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
        /// Payload of the rookie mission reward response. It carries a per-task achievement and an
        /// all-achievement entry, and either may be null. task_rookie_banner_type is an int. The
        /// body is null when absent.
        /// </summary>
        public Main body { get; set; }
    }
}
