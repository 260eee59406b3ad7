using Comm.Core.Api;

namespace Comm.Core.Api.Story.Backstage.Request
{
    /// <summary>
    /// 裏_ストーリー選択
    /// </summary>
    public class Main
    {
        /// <summary>
        /// 裏話ＩＤ
        /// </summary>
        public int backstage_id { get; set; }
        /// <summary>
        /// 裏エピソードＩＤ
        /// </summary>
        public int backstage_episode_id { get; set; }
    }
}
