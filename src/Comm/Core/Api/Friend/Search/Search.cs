using MsgPack.Serialization;

namespace Comm.Core.Api.Friend.Search
{
	namespace Request
	{
		/// <summary>
		/// メインリクエスト
		/// </summary>
		public class Main
		{
			/// <summary>
			/// 対象プレイヤー公開ID
			/// </summary>
			[MessagePackMember(0)]
			public uint public_id { get; set; } 
		} // class Main
	} // namespace Request

	namespace Response
	{
		/// <summary>
		/// メインレスポンス
		/// </summary>
		public class Main
		{
			/// <summary>
			/// ゲスト一覧
			/// </summary>
			[MessagePackMember(0)]
			public GenericObjects.Others.FriendList.FriendListObject[] guest_list { get; set; }
		} // class Main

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

			/// <summary>
			/// 外殻レスポンスボディ
			/// </summary>
			[MessagePackMember(5)]
			public Main body { get; set; }
		} // class Root

	} // namespace Response
} // namespace Comm.Core.Api.Friend.Search
