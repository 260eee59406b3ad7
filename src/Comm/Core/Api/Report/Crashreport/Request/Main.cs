using Comm.Core.Api;

namespace Comm.Core.Api.Report.Crashreport.Request
{
    /// <summary>
    /// クラッシュレポートAPI
    /// </summary>
    public class Main
    {
        /// <summary>
        /// クラッシュレポート内容
        /// </summary>
        public string report { get; set; }
    }
}
