/*
 * Request body naming the player to deny by an unsigned player ID.
 */
using Comm;
namespace Comm.Core.Api.Friend.Deny.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>拒否するフレンドユーザーのプレイヤーID
		//</summary>
		public uint target_player_id {
				get;
				set;
		}
	}

}
