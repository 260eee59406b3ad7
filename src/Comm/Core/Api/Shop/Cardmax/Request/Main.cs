using Comm.Core.Api;

namespace Comm.Core.Api.Shop.Cardmax.Request
{
    /// <summary>
    /// カード所持上限数変更
    /// </summary>
    public class Main
    {
        /// <summary>
        /// カード所持数
        /// </summary>
        public int open_card_max_count { get; set; }
    }
}
