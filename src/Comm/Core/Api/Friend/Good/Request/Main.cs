/*
 * Request body listing the players to cheer by their unsigned player IDs.
 */
using Comm;
namespace Comm.Core.Api.Friend.Good.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>応援するフレンドユーザーのプレイヤーIDリスト
		//</summary>
		public uint[] target_player_id_list {
				get;
				set;
		}
	}

}
