using Comm.Core.Api;

namespace Comm.Core.Api.Theater.Start.Request
{
    /// <summary>
    /// 生放送開始
    /// </summary>
    public class Main
    {
        /// <summary>
        /// 番組ＩＤ
        /// </summary>
        public int program_id { get; set; }
        /// <summary>
        /// 生放送ＩＤ
        /// </summary>
        public int theater_id { get; set; }
        /// <summary>
        /// u生放送用パーティ配列
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[] u_deck_theater { get; set; }
    }
}
