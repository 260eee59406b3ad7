using MsgPack.Serialization;

namespace Comm.Core.Api.Shop.Exp.Response
{
	/// <summary>Rootの定義</summary>
	public partial class Root
	{
		/// <summary>body属性</summary>
		[MessagePackMember(0, Name = @"body")]
		public virtual Comm.Core.Api.Shop.Exp.Response.Main body { get; set; }

		/// <summary>dialog_message属性</summary>
		[MessagePackMember(1, Name = @"dialog_message")]
		public virtual string dialog_message { get; set; }

		/// <summary>error_message属性</summary>
		[MessagePackMember(2, Name = @"error_message")]
		public virtual string error_message { get; set; }

		/// <summary>exception_file属性</summary>
		[MessagePackMember(3, Name = @"exception_file")]
		public virtual string exception_file { get; set; }

		/// <summary>exception_line属性</summary>
		[MessagePackMember(4, Name = @"exception_line")]
		public virtual int exception_line { get; set; }

		/// <summary>execute_date属性</summary>
		[MessagePackMember(5, Name = @"execute_date")]
		public virtual string execute_date { get; set; }

		/// <summary>reason_phrase属性</summary>
		[MessagePackMember(6, Name = @"reason_phrase")]
		public virtual string reason_phrase { get; set; }

		/// <summary>status_code属性</summary>
		[MessagePackMember(7, Name = @"status_code")]
		public virtual int status_code { get; set; }
	}
}
