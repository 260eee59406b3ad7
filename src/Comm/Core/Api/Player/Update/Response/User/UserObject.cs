/*
 * Updated profile returned after an update: player name, producer name, birthday and
 * self-introduction, all strings, with the birthday kept unparsed.
 */
namespace Comm.Core.Api.Player.Update.Response.User
{
	public class UserObject              
	{
		public UserObject()              {}
		public System.String player_name { get; set; } // プレーヤー名
		public System.String heroine_name { get; set; } // プロデューサー名
		public System.String birthday { get; set; } // 誕生日
		public System.String self_introduction { get; set; } // 自己紹介文
	}
}
