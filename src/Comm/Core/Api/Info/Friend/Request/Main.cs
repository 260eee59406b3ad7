/*
 * Friend info request that carries a single int, all_flag, with no range check here.
 */
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Friend.Request {
	public class Main {
		public int all_flag { get; set; }
	}
}
