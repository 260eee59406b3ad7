/*
 * Rookie login bonus progress: a login day count that may be null.
 */
namespace Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusRookie
{
	public class ULoginbonusRookieObject                
	{
		public ULoginbonusRookieObject()                {}
		public System.Nullable<System.Int32> login_count { get; set; } // ログイン日数
	}
}
