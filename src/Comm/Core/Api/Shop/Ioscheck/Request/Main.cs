using Comm.Core.Api;

namespace Comm.Core.Api.Shop.Ioscheck.Request
{
    /// <summary>
    /// 購入チェック
    /// </summary>
    public class Main
    {
        /// <summary>
        /// IOS プロダクトＩＤ
        /// </summary>
        public int product_id { get; set; }
    }
}
