using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MStoryEvent
{
	/// <summary>
	/// ストーリー Eventマスタ
	/// </summary>
	[Serializable()]
	public class MStoryEventObject
	{
		/// <summary>
		/// ストーリーEvent番号ID
		/// </summary>
		[MessagePackMember(0)]
		public int event_story_id { get; set; }

		/// <summary>
		/// Event Storyのタイトル名ID
		/// </summary>
		[MessagePackMember(1)]
		public int event_story_name_id { get; set; }

		/// <summary>
		/// 栞機能での開放に使用するフラグ
		/// </summary>
		[MessagePackMember(2)]
		public int bookmark_open_flag { get; set; }

		/// <summary>
		/// 公開開始日時
		/// </summary>
		[MessagePackMember(3)]
		public string op_date { get; set; }

	} // class MStoryEventObject
} // namespace Comm.Core.Api.GenericObjects.Master.MStoryEvent
