using Comm.Core.Api;

namespace Comm.Core.Api.Shop.Support.Response.GetList
{
    /// <summary>
    /// GetList
    /// </summary>
    public class GetListObject
    {
        /// <summary>
        /// 購入日
        /// </summary>
        public string in_date { get; set; }
        /// <summary>
        /// 購入金額
        /// </summary>
        public uint price { get; set; }
        /// <summary>
        /// 購入数
        /// </summary>
        public uint num { get; set; }
    }
}
