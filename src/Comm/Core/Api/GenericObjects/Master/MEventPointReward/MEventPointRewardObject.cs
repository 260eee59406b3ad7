using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MEventPointReward
{
	/// <summary>
	/// イベントポイント報酬マスタ
	/// </summary>
	[Serializable()]
	public class MEventPointRewardObject
	{
		/// <summary>
		/// イベントID
		/// </summary>
		[MessagePackMember(0)]
		public int event_id { get; set; }

		/// <summary>
		/// イベントポイント報酬ID
		/// </summary>
		[MessagePackMember(1)]
		public int event_point_reward_id { get; set; }

		/// <summary>
		/// 最低必要ポイント
		/// </summary>
		[MessagePackMember(2)]
		public int min_event_point { get; set; }

		/// <summary>
		/// ご褒美情報
		/// </summary>
		[MessagePackMember(3)]
		public GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject reward { get; set; }

	} // class MEventPointRewardObject
} // namespace Comm.Core.Api.GenericObjects.Master.MEventPointReward
