using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Announce.Down.Response
{
	/// <summary>
	/// Reply envelope. It holds the status fields, optional error details and the body. Property
	/// names serve as MsgPack map keys, so renaming one changes what is read.
	/// </summary>
	public class Root
	{
		public Root()
		{}

		///<summary>ステータス
		//</summary>
		public int status_code {
				// Callers read this code before they trust the body.
				get;
				set;
		}

		///<summary>理由
		//</summary>
		public string reason_phrase {
				get;
				set;
		}

		///<summary>実行日時
		//</summary>
		public string execute_date {
				get;
				set;
		}

		///<summary>画面表示するメッセージ
		///（省略可能）
		//</summary>
		public string dialog_message {
				// Optional. This is null when absent, so check it before showing a dialog.
				get;
				set;
		}

		///<summary>例外発生ファイル名
		///（省略可能）
		//</summary>
		public string exception_file {
				get;
				set;
		}

		///<summary>例外発生行番号
		///（省略可能）
		//</summary>
		public int exception_line {
				// Optional. An int cannot be null, so an absent line number reads as 0.
				get;
				set;
		}

		///<summary>例外メッセージ
		///（省略可能）
		//</summary>
		public string error_message {
				get;
				set;
		}

		///<summary>返却データ
		//</summary>
		public Main body {
				// The body can be null, for example on an error reply.
				get;
				set;
		}
	}

}
