/*
 * Sends performance requests. Support sends no parameters; Start sends the program, performance,
 * SP, satisfy points, deck and support friend choice; Retire sends the program and performance
 * ids. Each passes the callback straight through.
 */
using Comm.Api;
using Comm.Core.Api.GenericObjects.User.UDeckPerformance;
using System;

public static class SysRequestPerformance
{
	public static void Support(Action<enStatusCode> responseDel)
	{
		SysRequest.Request(enApiType.PerformanceSupport, responseDel, null);
	}

	public static void Start(int programId, int performanceId, int useSp, long satisfyPoint, int usedDeckNo, UDeckPerformanceObject[] uDeckPerformance, uint supportFriendId, int supportFriendCardId, Action<enStatusCode> responseDel)
	{
		Comm.Core.Api.Performance.Start.Request.Main prm = new Comm.Core.Api.Performance.Start.Request.Main();
		prm.program_id = programId;
		prm.performance_id = performanceId;
		prm.use_sp = useSp;
		prm.satisfy_point = satisfyPoint;
		prm.used_deck_no = usedDeckNo;
		// The deck array is assigned to the request as is.
		prm.u_deck_performance = uDeckPerformance;
		prm.support_friend_id = supportFriendId;
		// The support friend's card id goes in card_id.
		prm.card_id = supportFriendCardId;
		SysRequest.Request(enApiType.PerformanceStart, responseDel, prm);
	}

	public static void Retire(int programId, int performanceId, Action<enStatusCode> responseDel)
	{
		Comm.Core.Api.Performance.Retire.Request.Main prm = new Comm.Core.Api.Performance.Retire.Request.Main();
		prm.program_id = programId;
		prm.performance_id = performanceId;
		SysRequest.Request(enApiType.PerformanceRetire, responseDel, prm);
	}
}
