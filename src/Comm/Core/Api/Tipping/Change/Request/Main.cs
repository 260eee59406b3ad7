using Comm.Core.Api;

namespace Comm.Core.Api.Tipping.Change.Request
{
    /// <summary>
    /// イベント予想の変更
    /// </summary>
    public class Main
    {
        /// <summary>
        /// イベントＩＤ
        /// </summary>
        public int event_id { get; set; }
        /// <summary>
        /// 変更するカードビット
        /// </summary>
        public int change_card_bit { get; set; }
    }
}
