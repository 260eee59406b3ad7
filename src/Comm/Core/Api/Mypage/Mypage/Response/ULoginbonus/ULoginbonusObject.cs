/*
 * Normal login bonus progress: a login day count that may be null.
 */
namespace Comm.Core.Api.Mypage.Mypage.Response.ULoginbonus
{
	public class ULoginbonusObject                
	{
		public ULoginbonusObject()                {}
		public System.Nullable<System.Int32> login_count { get; set; } // ログイン日数
	}
}
