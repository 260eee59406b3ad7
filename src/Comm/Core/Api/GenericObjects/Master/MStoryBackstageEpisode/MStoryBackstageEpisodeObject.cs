using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MStoryBackstageEpisode
{
	/// <summary>
	/// ストーリー 裏Episodeマスタ
	/// </summary>
	[Serializable()]
	public class MStoryBackstageEpisodeObject
	{
		/// <summary>
		/// ストーリー 裏 ID
		/// </summary>
		[MessagePackMember(0)]
		public int backstage_id { get; set; }

		/// <summary>
		/// backstage_episode_id
		/// </summary>
		[MessagePackMember(1)]
		public int backstage_episode_id { get; set; }

		/// <summary>
		/// Episode タイトル
		/// </summary>
		[MessagePackMember(2)]
		public int backstage_episode_name_id { get; set; }

		/// <summary>
		/// カード ID
		/// </summary>
		[MessagePackMember(3)]
		public int card_id { get; set; }

		/// <summary>
		/// 解放に必要な親密度
		/// </summary>
		[MessagePackMember(4)]
		public int backstage_open_intimacy { get; set; }
	} // class MStoryBackstageEpisodeObject
} // namespace Comm.Core.Api.GenericObjects.Master.MStoryBackstageEpisode
