using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MChara
{
	/// <summary>
	/// キャラクタマスタ
	/// </summary>
	[Serializable()]
	public class MCharaObject
	{
		/// <summary>
		/// キャラID
		/// </summary>
		[MessagePackMember(0)]
		public int chara_id { get; set; }

		/// <summary>
		/// キャラ名姓部ID
		/// </summary>
		[MessagePackMember(1)]
		public int chara_first_name_id { get; set; }

		/// <summary>
		/// キャラ名名前部ID
		/// </summary>
		[MessagePackMember(2)]
		public int chara_last_name_id { get; set; }

		/// <summary>
		/// プロフィールテキストID
		/// </summary>
		[MessagePackMember(3)]
		public int profile_text_id { get; set; }

		/// <summary>
		/// チームタイプ
		/// </summary>
		[MessagePackMember(7)]
		public int team_type { get; set; }

		/// <summary>
		/// キャラタイプ
		/// </summary>
		[MessagePackMember(10)]
		public int chara_type { get; set; }

	} // class MCharaObject
} // namespace Comm.Core.Api.GenericObjects.Master.MChara
