/*
 * Request to register a player, giving the player name, the producer name and the user name within
 * the channel.
 */
namespace Comm.Core.Api.Player.Register.Request
{
	// ※Encode前のリクエスト・データ
	public class Main
	{
		public Main() {}
		public System.String player_name { get; set; } // プレーヤー名
		public System.String heroine_name { get; set; } // プロデューサー名
		public System.String channel_uname { get; set; } // チャンネル内ユーザ名
	}
}
