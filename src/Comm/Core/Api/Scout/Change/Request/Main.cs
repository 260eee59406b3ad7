using Comm.Core.Api;

namespace Comm.Core.Api.Scout.Change.Request
{
    /// <summary>
    /// ガチャ変更
    /// </summary>
    public class Main
    {
        /// <summary>
        /// ガチャID
        /// </summary>
        public int scout_id { get; set; }
        /// <summary>
        /// 変更対象のカードID
        /// </summary>
        public int card_id { get; set; }
    }
}
