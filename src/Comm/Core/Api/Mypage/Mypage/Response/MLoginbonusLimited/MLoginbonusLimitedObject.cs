/*
 * One row of the limited-time login bonus table, keyed by loginbonus_limited_id: the day count,
 * the item granted with a nullable permission ID, an image number, a card ID, a line of speech,
 * and start and end dates. The dates are plain strings and are not parsed here.
 */
namespace Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited
{
	public class MLoginbonusLimitedObject                      
	{
		public MLoginbonusLimitedObject()                      {}
		public System.Int32 loginbonus_limited_id { get; set; } // 期間限定ログインボーナスID
		public System.Int32 login_limited_count { get; set; } // 期間限定ログインボーナス達成日数
		public System.Int32 type { get; set; } // アイテム種別ID
		public System.Int32 num { get; set; } // 付与数
		public System.Nullable<System.Int32> option_id { get; set; } // アイテム権限ID
		public System.UInt32 loginbonus_limited_resource_no { get; set; } // 期間限定ログインボーナス画像番号
		public System.Int32 card_id { get; set; } // カードID
		public System.String serif { get; set; } // セリフ
		public System.String op_date { get; set; } // 公開開始日
		public System.String ed_date { get; set; } // 公開終了日
	}
}
