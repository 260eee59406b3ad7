/*
 * Read state of one story episode, keyed by act id and episode id.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.User.UStoryEpisode {
	[Serializable]
	public class UStoryEpisodeObject {
		public int act_id { get; set; }

		public int episode_id { get; set; }

		public int read_flag { get; set; }
	}
}
