/*
 * Request listing the music IDs to read; the type itself puts no cap on the array length.
 */
namespace Comm.Core.Api.Music.Read.Request
{
	// ※Encode前のリクエスト・データ
	public class Main
	{
		public Main() {}
		public System.Int32[] music_id_list { get; set; } // 楽曲IDリスト(最大100件指定可)
	}
}
