using Comm.Core.Api;

namespace Comm.Core.Api.Shop.Exp.Response
{
    /// <summary>
    /// リーダー経験値購入応答
    /// </summary>
    public class Main
    {
        /// <summary>
        /// アイテムセーブ情報
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info { get; set; }
        /// <summary>
        /// ランクアップフラグ
        /// </summary>
        public int rank_up_flag { get; set; }
        /// <summary>
        /// ランク機能開放有無
        /// </summary>
        public RankUpEventInfo.RankUpEventInfoObject rank_up_event_info { get; set; }
        /// <summary>
        /// 演出対象情報
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject rank_up { get; set; }
    }

    #region  <RankUpEventInfo: ランクアップ後に開放状況が変化するイベント>
    namespace RankUpEventInfo
    {
        /// <summary>
        /// RankUpEventInfo
        /// </summary>
        public class RankUpEventInfoObject
        {
            /// <summary>
            /// ストーリー解放フラグ
            /// </summary>
            public int story_open_flag { get; set; }
            /// <summary>
            /// プログラム解放フラグ
            /// </summary>
            public int program_open_flag { get; set; }
            /// <summary>
            /// 有名スポット解放フラグ
            /// </summary>
            public int spot_open_flag { get; set; }
            /// <summary>
            /// 名刺交換解放フラグ
            /// </summary>
            public int friend_open_flag { get; set; }
        }
    }
    #endregion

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
        /// Payload of the leader exp purchase response. rank_up_flag is an int, and
        /// rank_up_event_info holds four int open flags that are read only after a rank-up. Both
        /// rank_up_event_info and rank_up may be null. The body is null when absent.
        /// </summary>
        public Main body { get; set; }
    }
}
