using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MEventBoostCard
{
	/// <summary>
	/// イベントブーストカードマスタ
	/// </summary>
	[Serializable()]
	public class MEventBoostCardObject
	{
		/// <summary>
		/// イベントブーストID
		/// </summary>
		[MessagePackMember(0)]
		public int event_boost_id { get; set; }

		/// <summary>
		/// カードID
		/// </summary>
		[MessagePackMember(1)]
		public int card_id { get; set; }

		/// <summary>
		/// 能力値係数
		/// </summary>
		[MessagePackMember(2)]
		public string parameter_coefficient { get; set; }

		/// <summary>
		/// ボーナスイベントポイント
		/// </summary>
		[MessagePackMember(3)]
		public int bonus_event_point { get; set; }

		/// <summary>
		/// 加算割合
		/// </summary>
		[MessagePackMember(4)]
		public int boost_type { get; set; }

	} // class MEventBoostCardObject
} // namespace Comm.Core.Api.GenericObjects.Master.MEventBoostCard
