/*
 * One held music id with an int new flag.
 */
namespace Comm.Core.Api.GenericObjects.User.UMusic
{
	public class UMusicObject
	{
		public UMusicObject ()
		{
		}

		public int music_id { get; set; } /// 楽曲ID 

		public int new_flag { get; set; } /// NEWフラグ 

	}
}
