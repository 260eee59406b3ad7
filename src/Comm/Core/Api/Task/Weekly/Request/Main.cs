using Comm.Core.Api;

namespace Comm.Core.Api.Task.Weekly.Request
{
    /// <summary>
    /// 週間ミッション報酬受取
    /// </summary>
    public class Main
    {
        /// <summary>
        /// 週間タスクＩＤ配列
        /// </summary>
        public int[] task_weekly_id_list { get; set; }
    }
}
