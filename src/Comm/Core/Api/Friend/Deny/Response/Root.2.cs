using MsgPack.Serialization;
using System;

namespace Comm.Core.Api.Friend.Deny.Response
{
    /// <summary>
    /// 友達申請拒否 レスポンス
    /// </summary>
    public class Root
    {
        #region 内部定数


        #endregion

        #region 内部変数

        /// <summary>
        /// ボディー
        /// </summary>
        [MessagePackMember(0)]
        public Comm.Core.Api.Friend.Deny.Response.Main body { get; set; }

        /// <summary>
        /// ダイアログエラー
        /// </summary>
        [MessagePackMember(1)]
        public System.String dialog_message { get; set; }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        [MessagePackMember(2)]
        public System.String error_message { get; set; }

        /// <summary>
        /// エグセプションファイル
        /// </summary>
        [MessagePackMember(3)]
        public System.String exception_file { get; set; }

        /// <summary>
        /// エグセプションライン
        /// </summary>
        [MessagePackMember(4)]
        public System.Int32 exception_line { get; set; }

        /// <summary>
        /// 実行日時
        /// </summary>
        [MessagePackMember(5)]
        public System.String execute_date { get; set; }

        /// <summary>
        /// 理由フレーズ
        /// </summary>
        [MessagePackMember(6)]
        public System.String reason_phrase { get; set; }

        /// <summary>
        /// ステータス
        /// </summary>
        [MessagePackMember(7)]
        public System.Int32 status_code { get; set; }
        #endregion

        #region プロパティ


        #endregion //プロパティ
    }
}
