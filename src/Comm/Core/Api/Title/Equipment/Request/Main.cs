using Comm.Core.Api;

namespace Comm.Core.Api.Title.Equipment.Request
{
    /// <summary>
    /// 称号装着
    /// </summary>
    public class Main
    {
        /// <summary>
        /// 1個目の称号ID
        /// </summary>
        public int title_id { get; set; }
        /// <summary>
        /// 2個目の称号ID
        /// </summary>
        public int? title_id2 { get; set; }
    }
}
