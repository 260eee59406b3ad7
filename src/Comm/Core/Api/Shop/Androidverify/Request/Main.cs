using Comm.Core.Api;

namespace Comm.Core.Api.Shop.Androidverify.Request
{
    /// <summary>
    /// アイテムチャージ
    /// </summary>
    public class Main
    {
        /// <summary>
        /// 一意な注文データ
        /// </summary>
        public string purchase_data { get; set; }
        /// <summary>
        /// 注文データの署名（base64）
        /// </summary>
        public string signature { get; set; }
    }
}
