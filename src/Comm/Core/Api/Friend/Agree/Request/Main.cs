/*
 * Request body naming the target player by an unsigned player ID.
 */
using Comm;
namespace Comm.Core.Api.Friend.Agree.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>申請するフレンドユーザーのプレイヤーID
		//</summary>
		public uint target_player_id {
				get;
				set;
		}
	}

}
