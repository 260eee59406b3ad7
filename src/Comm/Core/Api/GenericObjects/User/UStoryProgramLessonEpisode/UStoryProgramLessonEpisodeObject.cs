/*
 * Names one lesson episode by program, lesson and episode ids; unlike the story records beside it,
 * it has no read flag.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode {
	[Serializable]
	public class UStoryProgramLessonEpisodeObject {
		public int program_id { get; set; }

		public int lesson_id { get; set; }

		public int lesson_episode_id { get; set; }
	}
}
