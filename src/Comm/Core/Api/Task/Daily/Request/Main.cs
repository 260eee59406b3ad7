using Comm.Core.Api;

namespace Comm.Core.Api.Task.Daily.Request
{
    /// <summary>
    /// デイリーミッション報酬受取
    /// </summary>
    public class Main
    {
        /// <summary>
        /// デイリータスクＩＤ配列
        /// </summary>
        public int[] task_daily_id_list { get; set; }
    }
}
