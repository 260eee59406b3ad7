using Comm.Core.Api;

namespace Comm.Core.Api.Shop.Iosverify.Request
{
    /// <summary>
    /// アイテムチャージ
    /// </summary>
    public class Main
    {
        /// <summary>
        /// 購入時取得ﾚｼｰﾄ
        /// </summary>
        public string receipt { get; set; }
    }
}
