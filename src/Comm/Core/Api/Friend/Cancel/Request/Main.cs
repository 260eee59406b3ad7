/*
 * Request body naming the target player by an unsigned player ID.
 */
using Comm;
namespace Comm.Core.Api.Friend.Cancel.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>削除するフレンドユーザーのプレイヤーID
		//</summary>
		public uint target_player_id {
				get;
				set;
		}
	}

}
