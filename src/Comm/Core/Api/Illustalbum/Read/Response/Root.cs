/*
 * Read response envelope with status code, reason phrase, execution date, dialog and exception
 * details, error message, and the typed body.
 */
using MsgPack.Serialization;

namespace Comm.Core.Api.Illustalbum.Read.Response {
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
