/*
 * Names a lesson episode by program, lesson and episode ids.
 */
using MsgPack.Serialization;

namespace Comm.Core.Api.Lesson.Advend.Request {
	public class Main {
		public int program_id { get; set; }

		public int lesson_id { get; set; }

		public int lesson_episode_id { get; set; }
	}
}
