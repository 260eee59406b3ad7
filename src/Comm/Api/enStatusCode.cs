/*
 * Lists result codes as int values in several bands: HTTP-style codes from 200 to 504, three-digit
 * codes from 900 to 980, six-digit codes from 400000 to 410500, and negative codes from -110000
 * down to -110200, with Unknown at -1 and no value used twice.
 */
namespace Comm.Api {
    public enum enStatusCode : int {
        Unknown = -1,
        OK = 200,
        BadRequest = 400,
        Forbidden = 403,
        NotFound = 404,
        Conflict = 409,
        InternalServerError = 500,
        GatewayTimeout = 504,
        /// <summary>
        /// ServiceUnavailable (503) is declared after GatewayTimeout (504), so declaration order
        /// does not follow numeric order.
        /// </summary>
        ServiceUnavailable = 503,
        ChangeAppleJudgeEnv = 900,
        SuspendedAccount = 901,
        RequiredNewestVersion = 902,
        RequiredPlayerInfo = 903,
        GetNewRevision = 910,
        InPreparation = 911,
        Closed = 912,
        Updated = 913,
        Used = 980,
        NotEnough = 400000,
        FullMyFriendList = 400100,
        FullTargetFriendList = 400101,
        PlayerNotFound = 400102,
        AlreadyFriend = 400103,
        AlreadyFriendRequest = 400104,
        AlreadyNotFriend = 400105,
        AlreadyFlagged = 400106,
        ConsumeLimit = 400200,
        UpperLimit = 400201,
        NotEnoughItem = 400202,
        NotEnoughCoin = 400203,
        ContainedNgword = 401000,
        NotEnoughDiamond = 401001,
        NotEnoughFriendPoint = 401002,
        InvalidReceipt = 410300,
        InvalidSignature = 410301,
        DateChanged = 410400,
        TimeOver = 410401,
        NotEnoughOhineriPoint = 410402,
        PurchaseLimit = 410403,
        CDNWrong = 410500,
        /// <summary>
        /// Every member from here to the end is negative, and CanNotConnectNetwork at -110200 is
        /// the most negative.
        /// </summary>
        PhysicalError = -110000,
        PhysicalError_RequestProcessingSuccessButError = -110001,
        PhysicalError_UnexpectedError = -110002,
        PhysicalError_RequestAborted = -110101,
        PhysicalError_ConnectionTimedOut = -110102,
        PhysicalError_RequestProcessingTimedOut = -110103,
        PhysicalError_RequestAbortedForced = -110104,
        PhysicalError_RequestIdDifferenceSmall = -110105,
        ResponseBodyUncompressError = -110106,
        ClientParseError = -110107,
        CanNotConnectNetwork = -110200,
    }
}
