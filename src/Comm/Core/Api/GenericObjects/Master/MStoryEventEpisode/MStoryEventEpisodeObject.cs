using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode
{
	/// <summary>
	/// ストーリー Event Episodeマスタ
	/// </summary>
	[Serializable()]
	public class MStoryEventEpisodeObject
	{
		/// <summary>
		/// ストーリーEvent番号ID
		/// </summary>
		[MessagePackMember(0)]
		public int event_story_id { get; set; }

		/// <summary>
		/// ストーリーEVENT EPISODE ID
		/// </summary>
		[MessagePackMember(1)]
		public int event_story_episode_id { get; set; }

		/// <summary>
		/// Episode タイトル
		/// </summary>
		[MessagePackMember(2)]
		public int event_story_episode_name_id { get; set; }

		/// <summary>
		/// Story が解放されるのに必要なイベントポイント
		/// </summary>
		[MessagePackMember(3)]
		public int story_open_event_point { get; set; }

		/// <summary>
		/// 栞機能で開放に必要なアイテムID
		/// </summary>
		[MessagePackMember(4)]
		public int bookmark_item_id { get; set; }

		/// <summary>
		/// 栞機能で開放に必要なアイテムの数
		/// </summary>
		[MessagePackMember(5)]
		public int bookmark_consume_num { get; set; }

	} // class MStoryEventEpisodeObject
} // namespace Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode
