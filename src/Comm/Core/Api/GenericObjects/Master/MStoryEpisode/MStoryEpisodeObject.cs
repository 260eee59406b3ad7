using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MStoryEpisode
{
	/// <summary>
	/// ストーリー Epマスタ
	/// </summary>
	[Serializable()]
	public class MStoryEpisodeObject
	{
		/// <summary>
		/// Act ID
		/// </summary>
		[MessagePackMember(0)]
		public int act_id { get; set; }

		/// <summary>
		/// Ep ID
		/// </summary>
		[MessagePackMember(1)]
		public int episode_id { get; set; }

		/// <summary>
		/// Ep タイトル
		/// </summary>
		[MessagePackMember(2)]
		public int episode_name_id { get; set; }

		/// <summary>
		/// 解放に必要なプレイヤーランク
		/// </summary>
		[MessagePackMember(3)]
		public int story_open_rank { get; set; }

	} // class MStoryEpisodeObject
} // namespace Comm.Core.Api.GenericObjects.Master.MStoryEpisode
