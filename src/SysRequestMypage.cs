/*
 * Sends the my-page request with no parameters, passing the callback straight through.
 */
using Comm.Api;
using System;

public static class SysRequestMypage
{
	public static void Mypage(Action<enStatusCode> responseDel)
	{
		SysRequest.Request(enApiType.MypageMypage, responseDel, null);
	}
}
