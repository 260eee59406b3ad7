/*
 * Resume request that names the lesson by program id and lesson id.
 */
using MsgPack.Serialization;

namespace Comm.Core.Api.Lesson.Resume.Request {
	public class Main {
		public int program_id { get; set; }

		public int lesson_id { get; set; }
	}
}
