using Comm.Core.Api;

namespace Comm.Core.Api.Scout.Changelist.Request
{
    /// <summary>
    /// 変更対象一覧取得
    /// </summary>
    public class Main
    {
        /// <summary>
        /// ガチャID
        /// </summary>
        public int scout_id { get; set; }
    }
}
