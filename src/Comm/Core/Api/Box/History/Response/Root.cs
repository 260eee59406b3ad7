using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Box.History.Response
{
	/// <summary>
	/// Reply envelope for Box History. The property names act as MsgPack keys.
	/// </summary>
	public class Root
	{
		public Root()
		{}

		///<summary>ステータス
		//</summary>
		public int status_code {
				// Check the status before reading the body.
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
				// Optional, and null when absent.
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
				// An absent line number reads as 0.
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
				// This may be null on failure.
				get;
				set;
		}
	}

}
