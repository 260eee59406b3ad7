/*
 * One limited-time bonus progress entry; its login_count is a plain Int32, so an absent value
 * reads 0, not null.
 */
namespace Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusLimited
{
	public class ULoginbonusLimitedObject                      
	{
		public ULoginbonusLimitedObject()                      {}
		public System.Int32 loginbonus_limited_id { get; set; } // 期間限定ログインボーナスID
		public System.Int32 login_count { get; set; } // 期間限定ログインボーナス達成日数
	}
}
