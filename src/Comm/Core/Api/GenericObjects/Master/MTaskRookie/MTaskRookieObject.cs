using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MTaskRookie
{
	/// <summary>
	/// ルーキー課題マスタ
	/// </summary>
	[Serializable()]
	public class MTaskRookieObject
	{
		/// <summary>
		/// ルーキー課題ID
		/// </summary>
		[MessagePackMember(0)]
		public int task_rookie_id { get; set; }

		/// <summary>
		/// 課題目的ID
		/// </summary>
		[MessagePackMember(1)]
		public int task_rookie_explanation_id { get; set; }

		/// <summary>
		/// 課題タイプ
		/// </summary>
		[MessagePackMember(2)]
		public int task_rookie_type { get; set; }

		/// <summary>
		/// 最大クリア回数
		/// </summary>
		[MessagePackMember(3)]
		public int? max_clear_count { get; set; }

		/// <summary>
		/// 遷移先
		/// </summary>
		[MessagePackMember(4)]
		public long? transition_link { get; set; }

		/// <summary>
		/// ご褒美情報
		/// </summary>
		[MessagePackMember(5)]
		public GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject reward { get; set; }

	} // class MTaskRookieObject
} // namespace Comm.Core.Api.GenericObjects.Master.MTaskRookie
