using Comm.Core.Api;

namespace Comm.Core.Api.Shop.Zalrivancreateorder.Request
{
    /// <summary>
    /// ZalrivanのSP商品購入
    /// </summary>
    public class Main
    {
        /// <summary>
        /// 課金ID
        /// </summary>
        public string product_id { get; set; }
        /// <summary>
        /// 購入元OS
        /// </summary>
        public int type { get; set; }
    }
}
