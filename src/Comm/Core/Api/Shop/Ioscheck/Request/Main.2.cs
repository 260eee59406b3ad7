using MsgPack.Serialization;

namespace Comm.Core.Api.Shop.Ioscheck.Request
{
	/// <summary>Mainの定義</summary>
	public partial class Main
	{
		/// <summary>product_id属性</summary>
		[MessagePackMember(0, Name = @"product_id")]
		public virtual int product_id { get; set; }
	}
}
