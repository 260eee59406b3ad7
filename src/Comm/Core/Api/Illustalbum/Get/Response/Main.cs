/*
 * Response body for the illust album get call, holding an array of album records.
 */
using MsgPack.Serialization;

namespace Comm.Core.Api.Illustalbum.Get.Response {
	public class Main {
		public Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[] u_illust_album { get; set; }
	}
}
