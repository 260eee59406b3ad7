/*
 * Progress of one limited task: a clear count plus clear and receipt flags, each stored as int.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.User.UTaskLimited {
	[Serializable]
	public class UTaskLimitedObject {
		public int task_limited_id { get; set; }

		public int clear_count { get; set; }

		public int receipt_flag { get; set; }

		public int clear_flag { get; set; }
	}
}
