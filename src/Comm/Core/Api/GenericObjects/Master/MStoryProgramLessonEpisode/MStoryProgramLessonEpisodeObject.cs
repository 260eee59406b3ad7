using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode
{
	/// <summary>
	/// ストーリー プログラムレッスンEpisodeマスタ
	/// </summary>
	[Serializable()]
	public class MStoryProgramLessonEpisodeObject
	{
		/// <summary>
		/// プログラムID
		/// </summary>
		[MessagePackMember(0)]
		public int program_id { get; set; }

		/// <summary>
		/// レッスンID
		/// </summary>
		[MessagePackMember(1)]
		public int lesson_id { get; set; }

		/// <summary>
		/// レッスンEPID
		/// </summary>
		[MessagePackMember(2)]
		public int lesson_episode_id { get; set; }

		/// <summary>
		/// レッスンEPタイトル
		/// </summary>
		[MessagePackMember(3)]
		public int lesson_episode_name_id { get; set; }

		/// <summary>
		/// キャラID
		/// </summary>
		[MessagePackMember(4)]
		public int chara_id { get; set; }

		/// <summary>
		/// 公開開始日時
		/// </summary>
		[MessagePackMember(5)]
		public string op_date { get; set; }
	} // class MStoryProgramLessonEpisodeObject
} // namespace Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode
