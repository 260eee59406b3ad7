using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward
{
	/// <summary>
	/// イベントポイント周回報酬マスタ
	/// </summary>
	[Serializable()]
	public class MEventPointLoopRewardObject
	{
		/// <summary>
		/// イベントID
		/// </summary>
		[MessagePackMember(0)]
		public int event_id { get; set; }

		/// <summary>
		/// イベントポイント周回報酬ID
		/// </summary>
		[MessagePackMember(1)]
		public int event_point_loop_reward_id { get; set; }

		/// <summary>
		/// ご褒美情報
		/// </summary>
		[MessagePackMember(2)]
		public GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject reward { get; set; }

	} // class MEventPointLoopRewardObject
} // namespace Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward
