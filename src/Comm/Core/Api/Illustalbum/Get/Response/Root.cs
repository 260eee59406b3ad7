/*
 * Response envelope with status code and reason, execution date, dialog text, exception file and
 * line, error message, and the typed payload in body.
 */
using MsgPack.Serialization;

namespace Comm.Core.Api.Illustalbum.Get.Response {
	public class Root {
		public int status_code { get; set; }

		public string reason_phrase { get; set; }

		public string execute_date { get; set; }

		public string dialog_message { get; set; }

		public string exception_file { get; set; }

		public int exception_line { get; set; }

		public string error_message { get; set; }

		public Main body { get; set; }
	}
}
