/*
 * Request body for approving friend requests. Its generated serializer writes it as a one-entry
 * map keyed by the member name.
 */
using MsgPack.Serialization;
using System;

namespace Comm.Core.Api.Friend.Good.Request
{
    /// <summary>
    /// 友達申請承認 リクエスト
    /// </summary>
    public class Main
    {
        #region 内部定数


        #endregion

        #region 内部変数

        [MessagePackMember(0)]
        public System.UInt32[] target_player_id_list { get; set; }
        #endregion

        #region プロパティ


        #endregion //プロパティ
    }
}
