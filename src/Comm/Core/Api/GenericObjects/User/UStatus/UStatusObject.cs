/*
 * Holds one player's status values as plain properties with no logic: rank and experience, two
 * resource counters each paired with a next-recovery time, currency and point balances, and
 * per-activity play counts. player_exp is the only long.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.User.UStatus {
	[Serializable]
	public class UStatusObject {
		public int player_rank { get; set; }

		public long player_exp { get; set; }

		public int lp { get; set; }

		public int lp_next_recovery_time { get; set; }

		public int sp { get; set; }

		public int sp_next_recovery_time { get; set; }

		public int diamond_purchase { get; set; }

		public int diamond_free { get; set; }

		public int coin { get; set; }

		public int friend_point { get; set; }

		public int tension { get; set; }

		public int remaining_actorshigh { get; set; }

		public int card_max { get; set; }

		public int play_lesson_count { get; set; }

		public int play_performance_count { get; set; }

		public int play_theater_count { get; set; }

		public int play_work_count { get; set; }
	}
}
