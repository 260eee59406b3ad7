using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MProgramPerformance
{
	/// <summary>
	/// プログラム演出マスタ
	/// </summary>
	[Serializable()]
	public class MProgramPerformanceObject
	{
		/// <summary>
		/// プログラムID
		/// </summary>
		[MessagePackMember(0)]
		public int program_id { get; set; }

		/// <summary>
		/// 演出ID
		/// </summary>
		[MessagePackMember(1)]
		public int performance_id { get; set; }

		/// <summary>
		/// 演出名ID
		/// </summary>
		[MessagePackMember(2)]
		public int performance_name_id { get; set; }

		/// <summary>
		/// 演出タイプ
		/// </summary>
		[MessagePackMember(3)]
		public int performance_type { get; set; }

		/// <summary>
		/// チームタイプ
		/// </summary>
		[MessagePackMember(4)]
		public int team_type { get; set; }

		/// <summary>
		/// カードID
		/// </summary>
		[MessagePackMember(5)]
		public int card_id { get; set; }

		/// <summary>
		/// 演出の最大Lv
		/// </summary>
		[MessagePackMember(6)]
		public int max_performance_level { get; set; }

	} // class MProgramPerformanceObject
} // namespace Comm.Core.Api.GenericObjects.Master.MProgramPerformance
