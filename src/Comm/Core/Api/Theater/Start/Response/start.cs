using Comm.Core.Api;

namespace Comm.Core.Api.Theater.Start.Response
{
    /// <summary>
    /// 生放送開始応答
    /// </summary>
    public class Main
    {
        /// <summary>
        /// 生放送初回クリア情報
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject theater_first_clear { get; set; }
        /// <summary>
        /// u生放送用パーティ配列
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[] u_deck_theater { get; set; }
        /// <summary>
        /// アイテムセーブ情報
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info { get; set; }
        /// <summary>
        /// 演出対象情報
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject event_point_achievement { get; set; }
        /// <summary>
        /// ブースト獲得イベントポイント
        /// </summary>
        public int? boost_event_point { get; set; }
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
        /// Payload of the live show start response. boost_event_point is a nullable int, so null
        /// means no boost value was sent, which is distinct from zero. theater_first_clear may be
        /// null when this is not a first clear. The body is null on error.
        /// </summary>
        public Main body { get; set; }
    }
}
