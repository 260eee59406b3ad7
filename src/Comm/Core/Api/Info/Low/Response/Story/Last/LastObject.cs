/*
 * Story position given by act, section and episode ids.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Low.Response.Story.Last {
	[Serializable]
	public class LastObject {
		public int act_id { get; set; }

		public int section_id { get; set; }

		public int episode_id { get; set; }
	}
}
