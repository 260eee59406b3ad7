/*
 * Defines the support list response: its body holds two arrays of the same FriendListObject type,
 * a friend list and a list of those waiting for gifts, inside the shared status envelope. Either
 * array stays null when unset.
 */
namespace Comm.Core.Api.Performance.Support.Response
{
	// ここが解凍された後の最終データ。
	// ※「レスポンス ボディ」（body) と記載された APIドキュメント入力項目が dataEntity.Mainのプロパティと一致する。
	public class Main
	{
		public Main() {}
		public Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] friend_list { get; set; } // フレンドリスト情報
		public Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] guest_list { get; set; } // プレゼント待ちリスト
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
		public Comm.Core.Api.Performance.Support.Response.Main body { get; set; }
	}
}
