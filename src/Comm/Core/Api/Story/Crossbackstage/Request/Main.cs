using Comm.Core.Api;

namespace Comm.Core.Api.Story.Crossbackstage.Request
{
    /// <summary>
    /// クロス裏_ストーリー選択
    /// </summary>
    public class Main
    {
        /// <summary>
        /// クロス裏話ＩＤ
        /// </summary>
        public int cross_backstage_id { get; set; }
    }
}
