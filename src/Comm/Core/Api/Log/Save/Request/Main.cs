/*
 * Request holding a log file name and its text contents, both as strings.
 */
namespace Comm.Core.Api.Log.Save.Request
{
	// ※Encode前のリクエスト・データ
	public class Main
	{
		public Main() {}
		public System.String filename { get; set; } // ファイル名
		public System.String contents { get; set; } // 内容
	}
}
