using Comm.Core.Api;

namespace Comm.Core.Api.Scout.Kamepon.Request
{
    /// <summary>
    /// カメポンチャレンジ
    /// </summary>
    public class Main
    {
        /// <summary>
        /// イベントＩＤ
        /// </summary>
        public int event_id { get; set; }
        /// <summary>
        /// カメポンタイプ
        /// </summary>
        public int kamepon_type { get; set; }
        /// <summary>
        /// 参加タイプ
        /// </summary>
        public int consume_type { get; set; }
    }
}
