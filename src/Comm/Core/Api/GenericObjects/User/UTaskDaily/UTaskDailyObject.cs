/*
 * Progress of one daily task: a clear count plus clear and receipt flags, each an int.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.User.UTaskDaily {
	[Serializable]
	public class UTaskDailyObject {
		public int task_daily_id { get; set; }

		public int clear_count { get; set; }

		public int receipt_flag { get; set; }

		public int clear_flag { get; set; }
	}
}
