namespace Comm.Core.Api.Info.Low.Response
{
    /// <summary>
    /// メモリーステータス レスポンス用 ベースクラス
    /// </summary>
    public class CommApiMemoryStatusResponseBase
    {
        /// <summary>
        /// 代表キャラID
        /// </summary>
        public int representativeMCharaId { get; set; }

        /// <summary>
        /// 代表キャラランク
        /// </summary>
        public int representativeMCharaRank { get; set; }

        /// <summary>
        /// 代表キャラ枠番
        /// </summary>
        public int representativeCharaSubId { get; set; }

        /// <summary>
        /// 代表メモリアバターのSubID
        /// </summary>
        public int representativeLinkCharaSubId { get; set; }
    }
}
