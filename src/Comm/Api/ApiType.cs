/*
 * Maps each enApiType request kind to the relative server path it is sent to. The paths are public
 * string constants of the form api/<area>/<action>, mostly grouped by area. GetApiPath is a single
 * switch that returns the matching constant, or null for any enum value it has no case for.
 * Nothing here keeps per-call state, so lookups can happen in any order.
 */
using UnityEngine;
using Comm;

namespace Comm.Api
{
    /// <summary>
    /// Every member is static or const, so the class is used through its name without creating an
    /// instance.
    /// </summary>
    public class ApiType
    {
        private const string URLServerDev = "";
        private const string URLServerTest = "";
        private const string URLServerDebug = "";
        private const string URLServerStaging = "";
        private const string URLServerFix = "";
        private const string URLServerLog = "";
        /// <summary>
        /// Unlike the constants around it, this static field is mutable; it starts as null and
        /// nothing in this class assigns it, so any reader must be ready for null.
        /// </summary>
        public static LocalizedString.ServerURL ServerProduct = null;

        /// <summary>
        /// Each path is relative: it starts with api/ and has no leading slash, so whatever builds
        /// the full request URL supplies the host part. Because these are public const fields, C#
        /// copies their values into each referencing assembly at compile time, so a changed path
        /// reaches such code only after it is recompiled.
        /// </summary>
        public const string ApiAnnounceDown = "api/announce/down";
        public const string ApiBoxGet = "api/box/get";
        public const string ApiBoxHistory = "api/box/history";
        public const string ApiBoxList = "api/box/list";

        /// <summary>
        /// ApiCardAlbum (api/card/album) and ApiCardalbumRead (api/cardalbum/read) are separate
        /// endpoints under different areas despite their similar names, and each has its own case
        /// in GetApiPath.
        /// </summary>
        public const string ApiCardBloom = "api/card/bloom";
        public const string ApiCardAlbum = "api/card/album";
        public const string ApiCardIntimacy = "api/card/intimacy";
        public const string ApiCardLock = "api/card/lock";
        public const string ApiCardSelftraining = "api/card/selftraining";
        public const string ApiCardSell = "api/card/sell";
        public const string ApiCardSpecialtraining = "api/card/specialtraining";
        public const string ApiCardalbumRead = "api/cardalbum/read";
        /// <summary>
        /// For most constants the name is Api, then the area, then the action with only its first
        /// letter raised, and the action segment stays lower-case with no separators; for example
        /// ApiDeckNamechange holds api/deck/namechange.
        /// </summary>
        public const string ApiDeckBattle = "api/deck/battle";
        public const string ApiDeckFavorite = "api/deck/favorite";
        public const string ApiDeckGet = "api/deck/get";
        public const string ApiDeckLesson = "api/deck/lesson";
        public const string ApiDeckNamechange = "api/deck/namechange";
        public const string ApiDeckPerformance = "api/deck/performance";
        /// <summary>
        /// Start and retire form a pair under the same etude area; each maps from its own enum
        /// member.
        /// </summary>
        public const string ApiEtudeStart = "api/etude/start";
        public const string ApiEtudeRetire = "api/etude/retire";
        public const string ApiEventGet = "api/event/get";
        public const string ApiExchangeChange = "api/exchange/change";
        public const string ApiExchangeGet = "api/exchange/get";
        /// <summary>
        /// The nine friend paths share the api/friend area and map one-to-one from the Friend enum
        /// members in GetApiPath.
        /// </summary>
        public const string ApiFriendAcceptlistread = "api/friend/acceptlistread";
        public const string ApiFriendAgree = "api/friend/agree";
        public const string ApiFriendCancel = "api/friend/cancel";
        public const string ApiFriendDelete = "api/friend/delete";
        public const string ApiFriendDeny = "api/friend/deny";
        public const string ApiFriendGood = "api/friend/good";
        public const string ApiFriendListread = "api/friend/listread";
        public const string ApiFriendRequest = "api/friend/request";
        public const string ApiFriendSearch = "api/friend/search";
        /// <summary>
        /// Read and Get both live under api/illustalbum; declaration order here has no effect on
        /// the lookup.
        /// </summary>
        public const string ApiIllustalbumRead = "api/illustalbum/read";
        public const string ApiIllustalbumGet = "api/illustalbum/get";
        /// <summary>
        /// The four info paths differ only in their last segment: basic, config, friend and low.
        /// </summary>
        public const string ApiInfoBasic = "api/info/basic";
        public const string ApiInfoConfig = "api/info/config";
        public const string ApiInfoFriend = "api/info/friend";
        public const string ApiInfoLow = "api/info/low";
        /// <summary>
        /// The eight lesson actions (advend, destruction, end, get, sweep, resume, start, step) all
        /// sit under api/lesson; for example enApiType.LessonSweep resolves to api/lesson/sweep.
        /// </summary>
        public const string ApiLessonAdvend = "api/lesson/advend";
        public const string ApiLessonDestruction = "api/lesson/destruction";
        public const string ApiLessonEnd = "api/lesson/end";
        public const string ApiLessonGet = "api/lesson/get";
        public const string ApiLessonSweep = "api/lesson/sweep";
        public const string ApiLessonResume = "api/lesson/resume";
        public const string ApiLessonStart = "api/lesson/start";
        public const string ApiLessonStep = "api/lesson/step";
        public const string ApiMusicRead = "api/music/read";
        public const string ApiMusicGet = "api/music/get";
        /// <summary>
        /// The area and the action segment are the same word here, giving api/mypage/mypage.
        /// </summary>
        public const string ApiMypageMypage = "api/mypage/mypage";
        public const string ApiOptionUpdate = "api/option/update";
        public const string ApiPerformanceStart = "api/performance/start";
        public const string ApiPerformanceSupport = "api/performance/support";
        public const string ApiPlayerRegister = "api/player/register";
        public const string ApiPlayerUpdate = "api/player/update";
        public const string ApiProgramSelect = "api/program/select";
        public const string ApiReportCrashreport = "api/report/crashreport";
        /// <summary>
        /// The five scout paths map from enum members with the same suffix, including ScoutKamepon
        /// to api/scout/kamepon.
        /// </summary>
        public const string ApiScoutChange = "api/scout/change";
        public const string ApiScoutChangelist = "api/scout/changelist";
        public const string ApiScoutHistory = "api/scout/history";
        public const string ApiScoutPlay = "api/scout/play";
        public const string ApiScoutKamepon = "api/scout/kamepon";
        /// <summary>
        /// The shop group has separate check and verify paths for Android and for iOS, so a caller
        /// picks the enum member that matches the platform.
        /// </summary>
        public const string ApiShopAndroidcheck = "api/shop/androidcheck";
        public const string ApiShopAndroidverify = "api/shop/androidverify";
        public const string ApiShopCardmax = "api/shop/cardmax";
        public const string ApiShopExp = "api/shop/exp";
        public const string ApiShopIoscheck = "api/shop/ioscheck";
        public const string ApiShopIosverify = "api/shop/iosverify";
        public const string ApiShopLp = "api/shop/lp";
        public const string ApiShopSp = "api/shop/sp";
        public const string ApiShopSupport = "api/shop/support";
        /// <summary>
        /// The constant's name lacks the Api prefix, but enApiType.ShopZalrivancreateorder maps to
        /// it.
        /// </summary>
        public const string Zalrivancreateorder = "api/shop/zalrivancreateorder";
        /// <summary>
        /// Name, value and enum member all differ here: enApiType.ShopCheckGameServerPayResule maps
        /// to this constant, whose path ends in zalrivanqueryorder, so searching for the path text
        /// will not find the constant or enum name.
        /// </summary>
        public const string CheckGameServerPayResule = "api/shop/zalrivanqueryorder";
        public const string ApiStoryBackstage = "api/story/backstage";
        public const string ApiStoryCrossbackstage = "api/story/crossbackstage";
        public const string ApiStoryEventopen = "api/story/eventopen";
        public const string ApiStoryMain = "api/story/main";
        /// <summary>
        /// This task path stands apart from the daily, weekly and limited task paths declared
        /// further down; each still has its own case.
        /// </summary>
        public const string ApiTaskRookie = "api/task/rookie";
        public const string ApiTheaterStart = "api/theater/start";
        public const string ApiTitleEquipment = "api/title/equipment";
        public const string ApiTitleReward = "api/title/reward";
        public const string ApiTitleGet = "api/title/get";
        public const string ApiTippingChange = "api/tipping/change";
        /// <summary>
        /// Six transfer paths: change, check and register, plus three sns variants for cancel,
        /// change and register.
        /// </summary>
        public const string ApiTransferChange = "api/transfer/change";
        public const string ApiTransferCheck = "api/transfer/check";
        public const string ApiTransferRegister = "api/transfer/register";
        public const string ApiTransferSnscancel = "api/transfer/snscancel";
        public const string ApiTransferSnschange = "api/transfer/snschange";
        public const string ApiTransferSnsregister = "api/transfer/snsregister";
        public const string ApiTutorialProgress = "api/tutorial/progress";
        public const string ApiWorkDeck = "api/work/deck";
        public const string ApiWorkEnd = "api/work/end";
        public const string ApiWorkStart = "api/work/start";

        /// <summary>
        /// These sit outside the grouped runs above, and GetApiPath lists their cases in a matching
        /// separate block near the end of its switch.
        /// </summary>
        public const string ApiTaskDaily        = "api/task/daily";
        public const string ApiTaskWeekly       = "api/task/weekly";
        public const string ApiTaskLimited      = "api/task/limited";
        public const string ApiMypageEventperformance = "api/mypage/eventperformance";
        public const string ApiMypageEventranking = "api/mypage/eventranking";
        public const string ApiStoryEvent           = "api/story/event";
        public const string ApiPerformanceRetire    = "api/performance/retire";

        // リソースバージョン確認API
        public const string ApiVersionResource      = "api/version/resource";

        /// <summary>
        /// This constant lacks the Api prefix, and enApiType.NetworkConfig shares its exact name.
        /// </summary>
        public const string NetworkConfig = "api/network/config";
        
        /// <summary>
        /// The gmtool path is resolved like every other endpoint, through its own case in
        /// GetApiPath.
        /// </summary>
        public const string ApiGmtoolMakemaster = "api/gmtool/makemaster";

        /// <summary>
        /// Returns the relative path for apiType by a direct switch lookup; each result is a string
        /// constant, so nothing is built or allocated. Example: enApiType.VersionResource returns
        /// api/version/resource. Any value without a case, including an integer cast to enApiType
        /// that names no member, reaches default and yields null, so callers must check for null
        /// before building a URL from the result.
        /// </summary>
        public static string GetApiPath(enApiType apiType)
        {
            // Every case returns at once, so there is no fall-through; case order does not change
            // any result, and a duplicated case label would not compile.
            switch (apiType)
            {
                // Adding an endpoint takes two steps: a constant above and a case here; a constant
                // alone is never returned by this method.
                case enApiType.AnnounceDown:
                    return ApiAnnounceDown;
                case enApiType.BoxGet:
                    return ApiBoxGet;
                case enApiType.BoxHistory:
                    return ApiBoxHistory;
                case enApiType.BoxList:
                    return ApiBoxList;

                case enApiType.CardBloom:
                    return ApiCardBloom;
                case enApiType.CardAlbum:
                    return ApiCardAlbum;
                case enApiType.CardIntimacy:
                    return ApiCardIntimacy;
                case enApiType.CardLock:
                    return ApiCardLock;
                case enApiType.CardSelftraining:
                    return ApiCardSelftraining;
                case enApiType.CardSell:
                    return ApiCardSell;
                case enApiType.CardSpecialtraining:
                    return ApiCardSpecialtraining;
                case enApiType.CardalbumRead:
                    return ApiCardalbumRead;
                case enApiType.DeckBattle:
                    return ApiDeckBattle;
                case enApiType.DeckFavorite:
                    return ApiDeckFavorite;
                case enApiType.DeckGet:
                    return ApiDeckGet;
                case enApiType.DeckLesson:
                    return ApiDeckLesson;
                case enApiType.DeckNamechange:
                    return ApiDeckNamechange;
                case enApiType.DeckPerformance:
                    return ApiDeckPerformance;
                case enApiType.EtudeStart:
                    return ApiEtudeStart;
                case enApiType.EtudeRetire:
                    return ApiEtudeRetire;
                case enApiType.EventGet:
                    return ApiEventGet;
                case enApiType.ExchangeChange:
                    return ApiExchangeChange;
                case enApiType.ExchangeGet:
                    return ApiExchangeGet;
                case enApiType.FriendAcceptlistread:
                    return ApiFriendAcceptlistread;
                case enApiType.FriendAgree:
                    return ApiFriendAgree;
                case enApiType.FriendCancel:
                    return ApiFriendCancel;
                case enApiType.FriendDelete:
                    return ApiFriendDelete;
                case enApiType.FriendDeny:
                    return ApiFriendDeny;
                case enApiType.FriendGood:
                    return ApiFriendGood;
                case enApiType.FriendListread:
                    return ApiFriendListread;
                case enApiType.FriendRequest:
                    return ApiFriendRequest;
                case enApiType.FriendSearch:
                    return ApiFriendSearch;
                case enApiType.IllustalbumRead:
                    return ApiIllustalbumRead;
                case enApiType.IllustalbumGet:
                    return ApiIllustalbumGet;
                case enApiType.InfoBasic:
                    return ApiInfoBasic;
                case enApiType.InfoConfig:
                    return ApiInfoConfig;
                case enApiType.InfoFriend:
                    return ApiInfoFriend;
                case enApiType.InfoLow:
                    return ApiInfoLow;
                case enApiType.LessonAdvend:
                    return ApiLessonAdvend;
                case enApiType.LessonDestruction:
                    return ApiLessonDestruction;
                case enApiType.LessonEnd:
                    return ApiLessonEnd;
                case enApiType.LessonGet:
                    return ApiLessonGet;
                case enApiType.LessonSweep:
                    return ApiLessonSweep;
                case enApiType.LessonResume:
                    return ApiLessonResume;
                case enApiType.LessonStart:
                    return ApiLessonStart;
                case enApiType.LessonStep:
                    return ApiLessonStep;
                case enApiType.MusicRead:
                    return ApiMusicRead;
                case enApiType.MusicGet:
                    return ApiMusicGet;
                case enApiType.MypageMypage:
                    return ApiMypageMypage;
                case enApiType.OptionUpdate:
                    return ApiOptionUpdate;
                case enApiType.PerformanceStart:
                    return ApiPerformanceStart;
                case enApiType.PerformanceSupport:
                    return ApiPerformanceSupport;
                case enApiType.PlayerRegister:
                    return ApiPlayerRegister;
                case enApiType.PlayerUpdate:
                    return ApiPlayerUpdate;
                case enApiType.ProgramSelect:
                    return ApiProgramSelect;
                case enApiType.ReportCrashreport:
                    return ApiReportCrashreport;
                case enApiType.ScoutChange:
                    return ApiScoutChange;
                case enApiType.ScoutChangelist:
                    return ApiScoutChangelist;
                case enApiType.ScoutHistory:
                    return ApiScoutHistory;
                case enApiType.ScoutPlay:
                    return ApiScoutPlay;
                case enApiType.ScoutKamepon:
                    return ApiScoutKamepon;
                case enApiType.ShopAndroidcheck:
                    return ApiShopAndroidcheck;
                case enApiType.ShopAndroidverify:
                    return ApiShopAndroidverify;
                case enApiType.ShopCardmax:
                    return ApiShopCardmax;
                case enApiType.ShopExp:
                    return ApiShopExp;
                case enApiType.ShopIoscheck:
                    return ApiShopIoscheck;
                case enApiType.ShopIosverify:
                    return ApiShopIosverify;
                case enApiType.ShopLp:
                    return ApiShopLp;
                case enApiType.ShopSp:
                    return ApiShopSp;
                case enApiType.ShopSupport:
                    return ApiShopSupport;
                // The constant named here lacks the Api prefix, while the enum member keeps the
                // Shop area in its name.
                case enApiType.ShopZalrivancreateorder:
                    return Zalrivancreateorder;
                case enApiType.ShopCheckGameServerPayResule:
                    return CheckGameServerPayResule;
                case enApiType.StoryBackstage:
                    return ApiStoryBackstage;
                case enApiType.StoryCrossbackstage:
                    return ApiStoryCrossbackstage;
                case enApiType.StoryEventopen:
                    return ApiStoryEventopen;
                case enApiType.StoryMain:
                    return ApiStoryMain;
                case enApiType.TaskRookie:
                    return ApiTaskRookie;
                case enApiType.TheaterStart:
                    return ApiTheaterStart;
                case enApiType.TitleEquipment:
                    return ApiTitleEquipment;
                case enApiType.TitleReward:
                    return ApiTitleReward;
                case enApiType.TitleGet:
                    return ApiTitleGet;
                case enApiType.TippingChange:
                    return ApiTippingChange;
                case enApiType.TransferChange:
                    return ApiTransferChange;
                case enApiType.TransferCheck:
                    return ApiTransferCheck;
                case enApiType.TransferRegister:
                    return ApiTransferRegister;
                case enApiType.TransferSnscancel:
                    return ApiTransferSnscancel;
                case enApiType.TransferSnschange:
                    return ApiTransferSnschange;
                case enApiType.TransferSnsregister:
                    return ApiTransferSnsregister;
                case enApiType.TutorialProgress:
                    return ApiTutorialProgress;
                case enApiType.WorkDeck:
                    return ApiWorkDeck;
                case enApiType.WorkEnd:
                    return ApiWorkEnd;
                case enApiType.WorkStart:
                    return ApiWorkStart;

                // Cases for the separately declared block start here and follow the same
                // one-to-one pattern as the cases above.
                case enApiType.TaskDaily:
                    return ApiTaskDaily;
                case enApiType.TaskWeekly:
                    return ApiTaskWeekly;
                case enApiType.TaskLimited:
                    return ApiTaskLimited;
                case enApiType.MypageEventperformance:
                    return ApiMypageEventperformance;
                case enApiType.MypageEventranking:
                    return ApiMypageEventranking;
                case enApiType.StoryEvent:
                    return ApiStoryEvent;
                case enApiType.PerformanceRetire:
                    return ApiPerformanceRetire;

                // リソースバージョン確認API
                case enApiType.VersionResource:
                    return ApiVersionResource;

                // Same name on both sides, with no Api prefix on the constant.
                case enApiType.NetworkConfig:
                    return NetworkConfig;

                case enApiType.GmtoolMakemaster:
                    return ApiGmtoolMakemaster;

                // Reached by every enApiType value not listed above; C# does not require a switch
                // to cover every enum member, so a new member with no case compiles and silently
                // gets null here.
                default:
                    return null;
            }
        }
    }
}
