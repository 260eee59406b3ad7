namespace Comm.Core.Api.Network.Config.Response
{
	// ここが解凍された後の最終データ。
	// ※「レスポンス ボディ」（body) と記載された APIドキュメント入力項目が dataEntity.Mainのプロパティと一致する。
	public class Main
	{
		public Main() {}
		/// <summary>
		/// Both lists are string arrays that start null; check the length before picking an entry.
		/// </summary>
		public System.String[] resource { get; set; } // リソースサーバ
		public System.String[] server { get; set; } // APIサーバ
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
		/// <summary>
		/// body starts null, so check it before reading either list.
		/// </summary>
		public Comm.Core.Api.Network.Config.Response.Main body { get; set; }
	}
}
