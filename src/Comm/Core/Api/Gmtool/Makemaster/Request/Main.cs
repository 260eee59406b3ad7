/*
 * Request body that carries make_master_time as a plain, unparsed string.
 */
using MsgPack.Serialization;

namespace Comm.Core.Api.Gmtool.Makemaster.Request {
	public class Main {
		public string make_master_time { get; set; }
	}
}
