using Comm.Core.Api;

namespace Comm.Core.Api.Task.Limited.Request
{
    /// <summary>
    /// リミテッドミッション報酬受取
    /// </summary>
    public class Main
    {
        /// <summary>
        /// リミテッドタスクＩＤ配列
        /// </summary>
        public int[] task_limited_id_list { get; set; }
    }
}
