using MsgPack.Serialization;
using System;

namespace Comm.Core.Api.Friend.Deny.Request
{
    /// <summary>
    /// 友達申請拒否 リクエスト
    /// </summary>
    public class Main
    {
        #region 内部定数


        #endregion

        #region 内部変数

        /// <summary>
        /// 拒否対象のプレイヤーID
        /// </summary>
        [MessagePackMember(0)]
        public System.UInt32 target_player_id { get; set; }
        #endregion

        #region プロパティ


        #endregion //プロパティ
    }
}
