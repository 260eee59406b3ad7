using MsgPack.Serialization;
using System;
using Comm.Core.Api.GenericObjects.Others.FriendList;

namespace Comm.Core.Api.Friend.Deny.Response
{
    /// <summary>
    /// 友達申請拒否 レスポンス
    /// </summary>
    public class Main
    {
        #region 内部定数


        #endregion

        #region 内部変数

        /// <summary>
        /// 友達受信リスト
        /// </summary>
        [MessagePackMember(0)]
        public Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] friend_accept_list { get; set; }

        /// <summary>
        /// 友達受信リスト日付
        /// </summary>
        [MessagePackMember(1)]
        public System.String friend_accept_list_date { get; set; }
        #endregion

        #region プロパティ


        #endregion //プロパティ
    }
}
