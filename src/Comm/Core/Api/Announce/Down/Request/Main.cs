using Comm;
namespace Comm.Core.Api.Announce.Down.Request
{
	/// <summary>
	/// Request body for the Announce Down call. All four flags are optional ints, so a flag left
	/// unset goes out as 0.
	/// </summary>
	public class Main
	{
		public Main()
		{}

		///<summary>称号一覧 ステータス
		///（省略可能）
		//</summary>
		public int title_flag {
				// The title list status; 0 when the caller does not set it.
				get;
				set;
		}

		///<summary>チュートリアルタスク情報 ステータス
		///（省略可能）
		//</summary>
		public int task_rookie_flag {
				// The tutorial task status; 0 when unset.
				get;
				set;
		}

		///<summary>タスク情報 ステータス
		///（省略可能）
		//</summary>
		public int task_flag {
				// The task status; 0 when unset.
				get;
				set;
		}

		///<summary>イベントランキング完了表示済み済み状態
		///（省略可能）
		//</summary>
		public int event_finish_flag {
				// Whether the event ranking finish display has been seen; 0 when unset.
				get;
				set;
		}
	}

}
