/*
 * Result codes for API calls: standard HTTP statuses, app-specific 4xx codes, and codes from 900
 * up.
 */
namespace Comm.Api
{
	public enum enStatusCode
	{
		/// <summary>
		/// Unknown is 0, so default(enStatusCode) and an unset field read as Unknown.
		/// </summary>
		Unknown = 0,
		OK = 200,

		BadRequest = 400,
		Forbidden = 403,
		NotFound = 404,
		Conflict = 409,

		InternalServerError = 500,
		GatewayTimeout = 504,
		ServiceUnavailable = 530,

		/// <summary>
		/// Declared after the 5xx codes but numbered 430 and up; Enum.GetValues sorts by value, not
		/// declaration order.
		/// </summary>
		ChangeAppleJudgeEnv = 430,
		SuspendedAccount = 431,
		RequiredNewestVersion = 432,
		RequiredPlayerInfo = 433,
		GetNewRevision = 438,
		InPreparation = 459,
		Closed = 461,
		Updated = 462,
		Used = 463,
		NotEnough = 464,
		FullMyFriendList = 465,
		FullTargetFriendList = 466,
		PlayerNotFound = 467,
		AlreadyFriend = 468,
		AlreadyFriendRequest = 469,
		AlreadyNotFriend = 470,
		AlreadyFlagged = 471,

		ConsumeLimit = 472,
		UpperLimit = 473,
		NotEnoughItem = 474,
		NotEnoughCoin = 475,
		ContainedNgword = 476,
		NotEnoughDiamond = 477,
		NotEnoughFriendPoint = 478,
		InvalidReceipt = 479,
		InvalidSignature = 480,
		DateChanged = 481,
		TimeOver = 482,
		NotEnoughOhineriPoint = 483,
		PurchaseLimit = 484,

		CDNWrong = 564,
		/// <summary>
		/// Codes from 900 up lie outside every HTTP status class (1xx to 5xx).
		/// </summary>
		PhysicalError = 900,
		PhysicalError_RequestProcessingSuccessButError = 901,
		PhysicalError_UnexpectedError = 902,
		PhysicalError_RequestAborted = 903,
		PhysicalError_ConnectionTimedOut = 904,
		PhysicalError_RequestProcessingTimedOut = 905,
		PhysicalError_RequestAbortedForced = 906,
		PhysicalError_RequestIdDifferenceSmall = 907,

		ResponseBodyUncompressError = 990,
		ClientParseError = 991,
		CanNotConnectNetwork = 999,
	}
}
