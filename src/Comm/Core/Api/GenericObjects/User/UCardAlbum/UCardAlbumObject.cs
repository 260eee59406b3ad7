/*
 * One album entry per card id, recording how the card was obtained and a new flag.
 */
namespace Comm.Core.Api.GenericObjects.User.UCardAlbum
{
	public class UCardAlbumObject
	{
		public UCardAlbumObject ()
		{
		}

		public int card_id { get; set; } /// カードID 

		public int get_type { get; set; } /// 入手方法 

		public int new_flag { get; set; } /// NEWフラグ 

	}
}
