using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MProgramLessonMission
{
	/// <summary>
	/// プログラムレッスンミッションマスタ
	/// </summary>
	[Serializable()]
	public class MProgramLessonMissionObject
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
		/// ミッションID
		/// </summary>
		[MessagePackMember(2)]
		public int mission_id { get; set; }

		/// <summary>
		/// ミッションタイプ
		/// </summary>
		[MessagePackMember(3)]
		public int mission_type { get; set; }

		/// <summary>
		/// ミッション詳細タイプ
		/// </summary>
		[MessagePackMember(4)]
		public string mission_option { get; set; }

	} // class MProgramLessonMissionObject
} // namespace Comm.Core.Api.GenericObjects.Master.MProgramLessonMission
