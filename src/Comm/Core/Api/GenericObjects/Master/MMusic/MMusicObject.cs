using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MMusic
{
	/// <summary>
	/// 楽曲マスタ
	/// </summary>
	[Serializable()]
	public class MMusicObject
	{
		/// <summary>
		/// 楽曲ID
		/// </summary>
		[MessagePackMember(0)]
		public int music_id { get; set; }

		/// <summary>
		/// 楽曲名ID
		/// </summary>
		[MessagePackMember(1)]
		public int music_name_id { get; set; }

		/// <summary>
		/// 楽曲概要ID
		/// </summary>
		[MessagePackMember(2)]
		public int music_summary_id { get; set; }

		/// <summary>
		/// 楽曲詳細ID
		/// </summary>
		[MessagePackMember(3)]
		public int music_detail_id { get; set; }

		/// <summary>
		/// 楽曲タイプ
		/// </summary>
		[MessagePackMember(4)]
		public int music_type { get; set; }

		/// <summary>
		/// 楽曲秒数
		/// </summary>
		[MessagePackMember(5)]
		public int music_seconds { get; set; }

	} // class MMusicObject
} // namespace Comm.Core.Api.GenericObjects.Master.MMusic
