using Comm.Core.Api;

namespace Comm.Core.Api.Shop.Support.Response.ConsumeList
{
    /// <summary>
    /// ConsumeList
    /// </summary>
    public class ConsumeListObject
    {
        /// <summary>
        /// 消費日
        /// </summary>
        public string in_date { get; set; }
        /// <summary>
        /// 消費メッセージＩＤ
        /// </summary>
        public int consume_message_id { get; set; }
        /// <summary>
        /// オプション名ＩＤ
        /// </summary>
        public int? option_name_id { get; set; }
        /// <summary>
        /// 消費数
        /// </summary>
        public uint num { get; set; }
    }
}
