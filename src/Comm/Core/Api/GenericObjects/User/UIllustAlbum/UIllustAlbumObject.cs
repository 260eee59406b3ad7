/*
 * One unlocked illustration album entry with its new flag.
 */
namespace Comm.Core.Api.GenericObjects.User.UIllustAlbum
{
	public class UIllustAlbumObject
	{
		public UIllustAlbumObject ()
		{
		}

		public int illust_album_id { get; set; } /// イラスト差分アルバムID 

		public int new_flag { get; set; } /// NEWフラグ 

	}
}
