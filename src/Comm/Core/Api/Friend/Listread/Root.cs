using MsgPack.Serialization;

namespace Comm.Core.Api.Friend.Listread
{
	namespace Response
	{
		/// <summary>
		/// 外殻レスポンス
		/// </summary>
		public class Root
		{
			/// <summary>
			/// ステータスコード
			/// </summary>
			[MessagePackMember(0)]
			public int status_code { get; set; }

			/// <summary>
			/// 理由
			/// </summary>
			[MessagePackMember(1)]
			public string reason_phrase { get; set; }

			/// <summary>
			/// 実行日時
			/// </summary>
			[MessagePackMember(2)]
			public string execute_date { get; set; }

			/// <summary>
			/// ダイアログメッセージ
			/// </summary>
			[MessagePackMember(3)]
			public string dialog_message { get; set; }

			/// <summary>
			/// 例外発生ファイル
			/// </summary>
			[MessagePackMember(6)]
			public string exception_file { get; set; }

			/// <summary>
			/// 例外発生行
			/// </summary>
			[MessagePackMember(7)]
			public int exception_line { get; set; }

			/// <summary>
			/// エラーメッセージ
			/// </summary>
			[MessagePackMember(8)]
			public string error_message { get; set; }
		} // class Root
	} // namespace Response
} // namespace Comm.Core.Api.Friend.Listread
