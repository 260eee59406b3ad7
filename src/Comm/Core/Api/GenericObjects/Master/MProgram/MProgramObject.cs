using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MProgram
{
	/// <summary>
	/// プログラムマスタ
	/// </summary>
	[Serializable()]
	public class MProgramObject
	{
		/// <summary>
		/// プログラムID
		/// </summary>
		[MessagePackMember(0)]
		public int program_id { get; set; }

		/// <summary>
		/// プログラム名ID
		/// </summary>
		[MessagePackMember(1)]
		public int program_name_id { get; set; }

		/// <summary>
		/// チームタイプ
		/// </summary>
		[MessagePackMember(2)]
		public int team_type { get; set; }

		/// <summary>
		/// プログラムタイプ
		/// </summary>
		[MessagePackMember(3)]
		public int program_type { get; set; }

		/// <summary>
		/// 曜日
		/// </summary>
		[MessagePackMember(4)]
		public uint week_bit { get; set; }

		/// <summary>
		/// プログラムオープンランク
		/// </summary>
		[MessagePackMember(5)]
		public int program_open_rank { get; set; }

		/// <summary>
		/// 表示フラグ
		/// </summary>
		[MessagePackMember(6)]
		public int show_flag { get; set; }

	} // class MProgramObject
} // namespace Comm.Core.Api.GenericObjects.Master.MProgram
