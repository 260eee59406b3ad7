using Comm.Core.Api;

namespace Comm.Core.Api.Shop.Androidcheck.Request
{
    /// <summary>
    /// 購入チェック
    /// </summary>
    public class Main
    {
        /// <summary>
        /// Google プロダクトＩＤ
        /// </summary>
        public int product_id { get; set; }
    }
}
