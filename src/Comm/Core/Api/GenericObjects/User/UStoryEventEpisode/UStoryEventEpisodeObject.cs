/*
 * Read state of one event story episode, keyed by event story id and episode id.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.User.UStoryEventEpisode {
	[Serializable]
	public class UStoryEventEpisodeObject {
		public int event_story_id { get; set; }

		public int event_story_episode_id { get; set; }

		public int read_flag { get; set; }
	}
}
