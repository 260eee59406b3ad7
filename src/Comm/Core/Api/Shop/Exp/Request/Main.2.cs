using MsgPack.Serialization;

namespace Comm.Core.Api.Shop.Exp.Request
{
	/// <summary>Mainの定義</summary>
	public partial class Main
	{
		/// <summary>id属性</summary>
		[MessagePackMember(0, Name = @"id")]
		public virtual int id { get; set; }

		/// <summary>count属性</summary>
		[MessagePackMember(1, Name = @"count")]
		public virtual int count { get; set; }

		/// <summary>consume_type属性</summary>
		[MessagePackMember(2, Name = @"consume_type")]
		public virtual int consume_type { get; set; }
	}
}
