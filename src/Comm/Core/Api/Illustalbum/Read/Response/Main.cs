/*
 * Read response payload of album records, which have the same element type as the get response.
 */
using MsgPack.Serialization;

namespace Comm.Core.Api.Illustalbum.Read.Response {
	public class Main {
		public Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[] u_illust_album { get; set; }
	}
}
