/*
 * One ranking border: an event id and a reward id, plus a nullable long event point that is null
 * when no point is set.
 */
namespace Comm.Core.Api.GenericObjects.Others.RankingBorderInfo
{
	public class RankingBorderInfoObject
	{
		public RankingBorderInfoObject ()
		{
		}

		public int event_id { get; set; } /// event_id 

		public int event_ranking_reward_id { get; set; } /// event_ranking_reward_id 

		public long? event_point { get; set; } /// event_point 

	}
}
