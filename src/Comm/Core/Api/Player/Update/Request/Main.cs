/*
 * Request to update a player's profile: player name, producer name, self-introduction and
 * birthday, each sent as a string.
 */
namespace Comm.Core.Api.Player.Update.Request
{
	// ※Encode前のリクエスト・データ
	public class Main
	{
		public Main() {}
		public System.String player_name { get; set; } // プレーヤー名
		public System.String heroine_name { get; set; } // プロデューサー名
		public System.String self_introduction { get; set; } // 自己紹介文
		public System.String birthday { get; set; } // 誕生日
	}
}
