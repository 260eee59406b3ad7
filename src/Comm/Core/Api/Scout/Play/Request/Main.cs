using Comm.Core.Api;

namespace Comm.Core.Api.Scout.Play.Request
{
    /// <summary>
    /// スカウト応募
    /// </summary>
    public class Main
    {
        /// <summary>
        /// スカウトID
        /// </summary>
        public int scout_id { get; set; }
        /// <summary>
        /// 参加タイプ
        /// </summary>
        public int consume_type { get; set; }
    }
}
