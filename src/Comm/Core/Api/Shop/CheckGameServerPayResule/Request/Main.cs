using Comm.Core.Api;

namespace Comm.Core.Api.Shop.CheckGameServerPayResule.Request
{
    /// <summary>
    /// ゲームサーバー支払い結果の確認
    /// </summary>
    public class Main
    {
        /// <summary>
        /// Zalrivanの取引ID
        /// </summary>
        public string bs_trade_no { get; set; }
        /// <summary>
        /// 管理番号
        /// </summary>
        public string out_trade_no { get; set; }
    }
}
