using Comm.Core.Api;

namespace Comm.Core.Api.Story.Eventopen.Request
{
    /// <summary>
    /// イベントストーリー解放
    /// </summary>
    public class Main
    {
        /// <summary>
        /// イベントストーリーＩＤ
        /// </summary>
        public int event_story_id { get; set; }
        /// <summary>
        /// イベントストーリーエピソードＩＤ
        /// </summary>
        public int event_story_episode_id { get; set; }
    }
}
