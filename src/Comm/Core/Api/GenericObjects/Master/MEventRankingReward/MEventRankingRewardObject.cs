using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MEventRankingReward
{
	/// <summary>
	/// イベントランキング報酬マスタ
	/// </summary>
	[Serializable()]
	public class MEventRankingRewardObject
	{
		/// <summary>
		/// イベントID
		/// </summary>
		[MessagePackMember(0)]
		public int event_id { get; set; }

		/// <summary>
		/// イベントランキング報酬ID
		/// </summary>
		[MessagePackMember(1)]
		public int event_ranking_reward_id { get; set; }

		/// <summary>
		/// ランキング順位
		/// </summary>
		[MessagePackMember(2)]
		public int max_event_ranking { get; set; }

		/// <summary>
		/// ご褒美情報
		/// </summary>
		[MessagePackMember(3)]
		public GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject reward { get; set; }

	} // class MEventRankingRewardObject
} // namespace Comm.Core.Api.GenericObjects.Master.MEventRankingReward
