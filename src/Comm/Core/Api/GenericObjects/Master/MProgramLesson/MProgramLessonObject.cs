using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MProgramLesson
{
	/// <summary>
	/// プログラムレッスンマスタ
	/// </summary>
	[Serializable()]
	public class MProgramLessonObject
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
		/// レッスン名ID
		/// </summary>
		[MessagePackMember(2)]
		public int lesson_name_id { get; set; }

		/// <summary>
		/// カードID
		/// </summary>
		[MessagePackMember(3)]
		public int card_id { get; set; }

		/// <summary>
		/// 必要LP
		/// </summary>
		[MessagePackMember(4)]
		public int need_lp { get; set; }

		/// <summary>
		/// レッスン回数
		/// </summary>
		[MessagePackMember(5)]
		public int max_lesson_count { get; set; }

	} // class MProgramLessonObject
} // namespace Comm.Core.Api.GenericObjects.Master.MProgramLesson
