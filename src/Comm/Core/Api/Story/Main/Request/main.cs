using Comm.Core.Api;
using Comm.Core.Api.Story.Main.Response.User;

namespace Comm.Core.Api.Story.Main.Request
{
    /// <summary>
    /// メインストーリー選択
    /// </summary>
    public class Main
    {
        /// <summary>
        /// 章ＩＤ
        /// </summary>
        public int act_id { get; set; }
        /// <summary>
        /// エピソードＩＤ
        /// </summary>
        public int episode_id { get; set; }
    }
}
