/*
 * Read state of one backstage episode, keyed by the backstage id and episode id pair.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode {
	[Serializable]
	public class UStoryBackstageEpisodeObject {
		public int backstage_id { get; set; }

		public int backstage_episode_id { get; set; }

		public int read_flag { get; set; }
	}
}
