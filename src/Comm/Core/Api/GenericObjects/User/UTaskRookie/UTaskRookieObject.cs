/*
 * Progress of one rookie task: a clear count plus clear and receipt flags, each an int.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.User.UTaskRookie {
	[Serializable]
	public class UTaskRookieObject {
		public int task_rookie_id { get; set; }

		public int clear_count { get; set; }

		public int receipt_flag { get; set; }

		public int clear_flag { get; set; }
	}
}
