/*
 * One same-day login bonus row: the day count, the item type and quantity, and a nullable
 * permission ID.
 */
namespace Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust
{
	public class MLoginbonusJustObject                  
	{
		public MLoginbonusJustObject()                  {}
		public System.Int32 just_num { get; set; } // 即日配布日数
		public System.Int32 type { get; set; } // アイテム種別ID
		public System.Int32 num { get; set; } // 付与数
		public System.Nullable<System.Int32> option_id { get; set; } // アイテム権限ID
	}
}
