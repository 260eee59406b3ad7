/*
 * Wraps the resume response in the envelope shared by the API Roots: status code, reason,
 * processing time, operator message and exception details, with body holding the decoded lesson
 * result.
 */
namespace Comm.Core.Api.Lesson.Resume.Response
{
	// 一番外側のデータ
	public class Root
	{
		public Root() {}
		public System.Int32 status_code { get; set; } // HTTPステータスコード
		public System.String reason_phrase { get; set; } // HTTPステータステキスト
		public System.String execute_date { get; set; } // 処理日時
		public System.String dialog_message { get; set; } // 運営メッセージ
		public System.String exception_file { get; set; } // 例外 ファイル
		public System.Int32 exception_line { get; set; } // 例外 行数
		public System.String error_message { get; set; } // エラーメッセージ（日本語）※現在は英語のみ返却
		public Comm.Core.Api.Lesson.Resume.Response.Main body { get; set; }
	}
}
