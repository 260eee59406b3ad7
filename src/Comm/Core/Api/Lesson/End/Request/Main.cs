/*
 * Lesson end request with program and lesson ids, a hash string and a lesson count.
 */
using MsgPack.Serialization;

namespace Comm.Core.Api.Lesson.End.Request {
	public class Main {
		public int program_id { get; set; }

		public int lesson_id { get; set; }

		public string hash { get; set; }

		public int lesson_count { get; set; }
	}
}
