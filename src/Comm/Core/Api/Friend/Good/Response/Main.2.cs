/*
 * Response body for approving friend requests: flower info, the updated friend list with its date
 * string, item save info and an integer removal flag. Its generated serializer writes these five
 * members as a name-keyed map, and reads them back by position from an array or by name from a
 * map.
 */
using MsgPack.Serialization;
using System;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot;
using Comm.Core.Api.GenericObjects.Others.FriendList;
using Comm.Core.Api.GenericObjects.Others.ItemSaveInfo;

namespace Comm.Core.Api.Friend.Good.Response
{
    /// <summary>
    /// 友達申請承認 レスポンス
    /// </summary>
    public class Main
    {
        #region 内部定数


        #endregion

        #region 内部変数

        /// <summary>
        /// 花情報
        /// </summary>
        [MessagePackMember(0)]
        public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject friend_flower { get; set; }

        /// <summary>
        /// 友達リスト
        /// </summary>
        [MessagePackMember(1)]
        public Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] friend_list { get; set; }

        /// <summary>
        /// Date string for friend_list; read as position 2 when the data is an array.
        /// </summary>
        [MessagePackMember(2)]
        public System.String friend_list_date { get; set; }

        /// <summary>
        /// アイテムセーブ情報
        /// </summary>
        [MessagePackMember(3)]
        public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info { get; set; }

        /// <summary>
        /// 削除フラグ
        /// </summary>
        [MessagePackMember(4)]
        public System.Int32 remove_flag { get; set; }
        #endregion

        #region プロパティ


        #endregion //プロパティ
    }
}
