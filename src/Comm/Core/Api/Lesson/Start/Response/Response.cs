/*
 * Defines the lesson start response: Root is the envelope with status and error fields, and its
 * body holds a Main with the new lesson hash and item counts.
 */
namespace Comm.Core.Api.Lesson.Start.Response
{
	// rootのプロパティbodyに、データが入っている。
	public class Main
	{
		public Main() {}
		/// <summary>
		/// Carries the same lesson-hash label as the hash field of the Step request, and stays null
		/// if none is set.
		/// </summary>
		public System.String hash { get; set; } // レッスンハッシュ
		public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info { get; set; } // ゲーム内アイテム保持数
	}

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
		public Comm.Core.Api.Lesson.Start.Response.Main body { get; set; }
	}
}
