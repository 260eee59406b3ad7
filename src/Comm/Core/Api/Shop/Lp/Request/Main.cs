using Comm.Core.Api;

namespace Comm.Core.Api.Shop.Lp.Request
{
    /// <summary>
    /// LP購入
    /// </summary>
    public class Main
    {
        /// <summary>
        /// 消費対象
        /// </summary>
        public int consume_type { get; set; }
        /// <summary>
        /// アイテム
        /// </summary>
        public int? id { get; set; }
        /// <summary>
        /// 購入数
        /// </summary>
        public int count { get; set; }
    }
}
