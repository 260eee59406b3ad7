/*
 * Read request that lists illust album ids as an int array.
 */
using MsgPack.Serialization;

namespace Comm.Core.Api.Illustalbum.Read.Request {
	public class Main {
		public int[] illust_album_id_list { get; set; }
	}
}
