/*
 * One normal login bonus row: the day count reached, the item type and quantity, and an optional
 * permission ID that may be null.
 */
namespace Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus
{
	public class MLoginbonusObject                       
	{
		public MLoginbonusObject()                       {}
		public System.Int32 login_normal_count { get; set; } // 通常ログインボーナス達成日数
		public System.Int32 type { get; set; } // アイテム種別ID
		public System.Int32 num { get; set; } // 付与数
		public System.Nullable<System.Int32> option_id { get; set; } // アイテム権限ID
	}
}
