/*
 * Registers the Comm.DataStore type with a Lua state so that Lua scripts can call six of its
 * instance methods and read or write its data members by name. __Register gets the translator
 * bound to the given state, opens the per-type object registration, and fills the method, getter
 * and setter tables in that order. It then closes the object side and registers the class side,
 * whose only entry point is the constructor delegate __CreateInstance. Every callback named here
 * is a static member of this partial class; the registration only binds each Lua key to one of
 * them. The object side must be fully opened and closed before the class side begins.
 */
using System;
using UnityEngine;
using XLua;
using Object = UnityEngine.Object;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public partial class CommDataStoreWrap
    {
		/// <summary>
		/// Entry point for the type's Lua bindings. It takes the raw Lua state pointer, aliased as
		/// RealStatePtr (an IntPtr), and returns nothing; all of its effect is on that state's
		/// registry and stack. Each registration below adds one name to this type's tables.
		/// Registering the same name twice in a table leaves the later function in place, because a
		/// table key holds one value.
		/// </summary>
		public static void __Register(RealStatePtr L)
		{
			// The translator is looked up by state so that object metadata is registered against
			// the same translator that will later push and fetch DataStore instances for this Lua
			// state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Every Begin and End call below is keyed on this one Type, so the object tables and
            // the class table all describe Comm.DataStore.
            System.Type type = typeof(Comm.DataStore);
            // The numbers after the translator are table size hints: 0 extra metamethods, 6
            // methods, 111 getters and 105 setters, which match the RegisterFunc calls that follow
            // (6 at the method index; 101 plus 10 at the getter index; 101 plus 4 at the setter
            // index). When you add or remove a registration, change the matching count so the hint
            // stays in step. Begin leaves the tables on the Lua stack, and the *_IDX constants
            // below address them by position relative to the stack top. For that reason nothing
            // else may be pushed or popped between Begin and End.
            Utils.BeginObjectRegister(type, L, translator, 0, 6, 111, 105, -1);
            
			
			// Method table entries. A Lua call such as obj:SetUserData(...) finds the key here and
			// runs the _m_ callback, which reads its arguments from the Lua stack. The key string
			// is exactly the name scripts must use, and Lua keys are case-sensitive.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetUserData", _m_SetUserData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeUserData", _m_MergeUserData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeMasterData", _m_MergeMasterData);
			// Purge and PurgeAll are separate keys bound to separate callbacks, so a script calls
			// one or the other by name and nothing here routes between them.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Purge", _m_Purge);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PurgeAll", _m_PurgeAll);
			// InitForUserChange is the last of the six method registrations that the size hint of
			// 6 counts.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitForUserChange", _m_InitForUserChange);
            
			
			// Getter table entries start here. Reading obj.AnnounceDown from Lua runs
			// _g_get_AnnounceDown, which pushes the member's current value. This block of 101
			// names is mirrored one-for-one, in the same order, by the setter block further down,
			// so each of these members is both readable and writable from Lua.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "AnnounceDown", _g_get_AnnounceDown);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BoxGet", _g_get_BoxGet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BoxHistory", _g_get_BoxHistory);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BoxList", _g_get_BoxList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CardBloom", _g_get_CardBloom);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CardAlbum", _g_get_CardAlbum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CardIntimacy", _g_get_CardIntimacy);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CardLock", _g_get_CardLock);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CardSelftraining", _g_get_CardSelftraining);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CardSell", _g_get_CardSell);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CardSpecialtraining", _g_get_CardSpecialtraining);
            // The key is spelled CardalbumRead, with a lower-case a in album, and scripts must use
            // that exact casing; CardAlbum, two lines up, is a different key.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CardalbumRead", _g_get_CardalbumRead);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DeckBattle", _g_get_DeckBattle);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DeckFavorite", _g_get_DeckFavorite);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DeckGet", _g_get_DeckGet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DeckLesson", _g_get_DeckLesson);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DeckNamechange", _g_get_DeckNamechange);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DeckPerformance", _g_get_DeckPerformance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EtudeStart", _g_get_EtudeStart);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EtudeRetire", _g_get_EtudeRetire);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "EventGet", _g_get_EventGet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ExchangeChange", _g_get_ExchangeChange);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ExchangeGet", _g_get_ExchangeGet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FriendAcceptlistread", _g_get_FriendAcceptlistread);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FriendAgree", _g_get_FriendAgree);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FriendCancel", _g_get_FriendCancel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FriendDelete", _g_get_FriendDelete);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FriendDeny", _g_get_FriendDeny);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FriendGood", _g_get_FriendGood);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FriendListread", _g_get_FriendListread);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FriendRequest", _g_get_FriendRequest);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FriendSearch", _g_get_FriendSearch);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IllustalbumRead", _g_get_IllustalbumRead);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IllustalbumGet", _g_get_IllustalbumGet);
            // The four Info* keys are plain members of the same getter table as the rest. This
            // code gives them no special treatment.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "InfoBasic", _g_get_InfoBasic);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "InfoConfig", _g_get_InfoConfig);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "InfoFriend", _g_get_InfoFriend);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "InfoLow", _g_get_InfoLow);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LessonAdvend", _g_get_LessonAdvend);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LessonDestruction", _g_get_LessonDestruction);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LessonEnd", _g_get_LessonEnd);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LessonGet", _g_get_LessonGet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LessonSweep", _g_get_LessonSweep);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LessonResume", _g_get_LessonResume);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LessonStart", _g_get_LessonStart);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LessonStep", _g_get_LessonStep);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MusicRead", _g_get_MusicRead);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MusicGet", _g_get_MusicGet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MypageMypage", _g_get_MypageMypage);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OptionUpdate", _g_get_OptionUpdate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PerformanceStart", _g_get_PerformanceStart);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PerformanceSupport", _g_get_PerformanceSupport);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PlayerRegister", _g_get_PlayerRegister);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PlayerUpdate", _g_get_PlayerUpdate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ProgramSelect", _g_get_ProgramSelect);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ReportCrashreport", _g_get_ReportCrashreport);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutChange", _g_get_ScoutChange);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutChangelist", _g_get_ScoutChangelist);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutHistory", _g_get_ScoutHistory);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutPlay", _g_get_ScoutPlay);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutKamepon", _g_get_ScoutKamepon);
            // The Shop* names, including paired check and verify entries for two platforms, are
            // ordinary getter keys. Which one a script reads is decided entirely by the script.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShopAndroidcheck", _g_get_ShopAndroidcheck);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShopAndroidverify", _g_get_ShopAndroidverify);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShopCardmax", _g_get_ShopCardmax);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShopExp", _g_get_ShopExp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShopIoscheck", _g_get_ShopIoscheck);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShopIosverify", _g_get_ShopIosverify);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShopLp", _g_get_ShopLp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShopSp", _g_get_ShopSp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShopSupport", _g_get_ShopSupport);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShopZalrivancreateorder", _g_get_ShopZalrivancreateorder);
            // The Lua key is exactly ShopCheckGameServerPayResule, spelled as in the C# member
            // name, and scripts must use the same spelling to reach it.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShopCheckGameServerPayResule", _g_get_ShopCheckGameServerPayResule);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "StoryBackstage", _g_get_StoryBackstage);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "StoryCrossbackstage", _g_get_StoryCrossbackstage);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "StoryEventopen", _g_get_StoryEventopen);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "StoryMain", _g_get_StoryMain);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TaskRookie", _g_get_TaskRookie);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TheaterStart", _g_get_TheaterStart);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TitleEquipment", _g_get_TitleEquipment);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TitleReward", _g_get_TitleReward);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TitleGet", _g_get_TitleGet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TippingChange", _g_get_TippingChange);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TransferChange", _g_get_TransferChange);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TransferCheck", _g_get_TransferCheck);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TransferRegister", _g_get_TransferRegister);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TransferSnschange", _g_get_TransferSnschange);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TransferSnscancel", _g_get_TransferSnscancel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TransferSnsregister", _g_get_TransferSnsregister);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TutorialProgress", _g_get_TutorialProgress);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "WorkDeck", _g_get_WorkDeck);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "WorkEnd", _g_get_WorkEnd);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "WorkStart", _g_get_WorkStart);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TaskDaily", _g_get_TaskDaily);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TaskWeekly", _g_get_TaskWeekly);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TaskLimited", _g_get_TaskLimited);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MypageEventperformance", _g_get_MypageEventperformance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MypageEventranking", _g_get_MypageEventranking);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "StoryEvent", _g_get_StoryEvent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PerformanceRetire", _g_get_PerformanceRetire);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "VersionResource", _g_get_VersionResource);
            // NetworkConfig closes the 101-name block. The entries from here to the setter block
            // are the extra getters that make up the total of 111.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NetworkConfig", _g_get_NetworkConfig);
			
			// These ten getters expose members outside the mirrored block. Only LatestExecuteDate,
			// LatestDialogMessage, IsNetworkConfigOk and ExistNewVerApp get setters below. As a
			// result, userData, masterData, configData, lowData, friendBundleData and
			// CountOfUpdatedUStatus are read-only from Lua, because no setter key exists for them.
			// That is where the 111 minus 105 equals 6 gap in the size hints comes from.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "userData", _g_get_userData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "masterData", _g_get_masterData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "configData", _g_get_configData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lowData", _g_get_lowData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "friendBundleData", _g_get_friendBundleData);
            // LatestExecuteDate and the three getters after it are the only ones in this group of
            // ten that are paired with a setter later in the method.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LatestExecuteDate", _g_get_LatestExecuteDate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LatestDialogMessage", _g_get_LatestDialogMessage);
            // IsNetworkConfigOk and NetworkConfig are separate keys with separate getters, so
            // reading one does not go through the other.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsNetworkConfigOk", _g_get_IsNetworkConfigOk);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ExistNewVerApp", _g_get_ExistNewVerApp);
            // CountOfUpdatedUStatus is the last getter and the 111th. It has no setter
            // counterpart.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CountOfUpdatedUStatus", _g_get_CountOfUpdatedUStatus);
			
			// Setter table entries start here. Assigning obj.AnnounceDown = v in Lua runs
			// _s_set_AnnounceDown, which takes the new value from the Lua stack. This list follows
			// the getter block name for name. If you add a member, register it in both blocks and
			// raise both counts in the Begin call.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "AnnounceDown", _s_set_AnnounceDown);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BoxGet", _s_set_BoxGet);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BoxHistory", _s_set_BoxHistory);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BoxList", _s_set_BoxList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CardBloom", _s_set_CardBloom);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CardAlbum", _s_set_CardAlbum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CardIntimacy", _s_set_CardIntimacy);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CardLock", _s_set_CardLock);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CardSelftraining", _s_set_CardSelftraining);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CardSell", _s_set_CardSell);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CardSpecialtraining", _s_set_CardSpecialtraining);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CardalbumRead", _s_set_CardalbumRead);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DeckBattle", _s_set_DeckBattle);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DeckFavorite", _s_set_DeckFavorite);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DeckGet", _s_set_DeckGet);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DeckLesson", _s_set_DeckLesson);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DeckNamechange", _s_set_DeckNamechange);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DeckPerformance", _s_set_DeckPerformance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EtudeStart", _s_set_EtudeStart);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EtudeRetire", _s_set_EtudeRetire);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "EventGet", _s_set_EventGet);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ExchangeChange", _s_set_ExchangeChange);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ExchangeGet", _s_set_ExchangeGet);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FriendAcceptlistread", _s_set_FriendAcceptlistread);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FriendAgree", _s_set_FriendAgree);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FriendCancel", _s_set_FriendCancel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FriendDelete", _s_set_FriendDelete);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FriendDeny", _s_set_FriendDeny);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FriendGood", _s_set_FriendGood);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FriendListread", _s_set_FriendListread);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FriendRequest", _s_set_FriendRequest);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "FriendSearch", _s_set_FriendSearch);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IllustalbumRead", _s_set_IllustalbumRead);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IllustalbumGet", _s_set_IllustalbumGet);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "InfoBasic", _s_set_InfoBasic);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "InfoConfig", _s_set_InfoConfig);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "InfoFriend", _s_set_InfoFriend);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "InfoLow", _s_set_InfoLow);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LessonAdvend", _s_set_LessonAdvend);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LessonDestruction", _s_set_LessonDestruction);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LessonEnd", _s_set_LessonEnd);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LessonGet", _s_set_LessonGet);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LessonSweep", _s_set_LessonSweep);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LessonResume", _s_set_LessonResume);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LessonStart", _s_set_LessonStart);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LessonStep", _s_set_LessonStep);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MusicRead", _s_set_MusicRead);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MusicGet", _s_set_MusicGet);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MypageMypage", _s_set_MypageMypage);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OptionUpdate", _s_set_OptionUpdate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PerformanceStart", _s_set_PerformanceStart);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PerformanceSupport", _s_set_PerformanceSupport);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PlayerRegister", _s_set_PlayerRegister);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PlayerUpdate", _s_set_PlayerUpdate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ProgramSelect", _s_set_ProgramSelect);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ReportCrashreport", _s_set_ReportCrashreport);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutChange", _s_set_ScoutChange);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutChangelist", _s_set_ScoutChangelist);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutHistory", _s_set_ScoutHistory);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutPlay", _s_set_ScoutPlay);
            // ScoutKamepon is set through its own key. Keep this block in the same order as the
            // getters so that a missing pair is easy to spot.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutKamepon", _s_set_ScoutKamepon);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShopAndroidcheck", _s_set_ShopAndroidcheck);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShopAndroidverify", _s_set_ShopAndroidverify);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShopCardmax", _s_set_ShopCardmax);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShopExp", _s_set_ShopExp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShopIoscheck", _s_set_ShopIoscheck);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShopIosverify", _s_set_ShopIosverify);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShopLp", _s_set_ShopLp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShopSp", _s_set_ShopSp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShopSupport", _s_set_ShopSupport);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShopZalrivancreateorder", _s_set_ShopZalrivancreateorder);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShopCheckGameServerPayResule", _s_set_ShopCheckGameServerPayResule);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "StoryBackstage", _s_set_StoryBackstage);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "StoryCrossbackstage", _s_set_StoryCrossbackstage);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "StoryEventopen", _s_set_StoryEventopen);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "StoryMain", _s_set_StoryMain);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TaskRookie", _s_set_TaskRookie);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TheaterStart", _s_set_TheaterStart);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TitleEquipment", _s_set_TitleEquipment);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TitleReward", _s_set_TitleReward);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TitleGet", _s_set_TitleGet);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TippingChange", _s_set_TippingChange);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TransferChange", _s_set_TransferChange);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TransferCheck", _s_set_TransferCheck);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TransferRegister", _s_set_TransferRegister);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TransferSnschange", _s_set_TransferSnschange);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TransferSnscancel", _s_set_TransferSnscancel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TransferSnsregister", _s_set_TransferSnsregister);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TutorialProgress", _s_set_TutorialProgress);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "WorkDeck", _s_set_WorkDeck);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "WorkEnd", _s_set_WorkEnd);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "WorkStart", _s_set_WorkStart);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TaskDaily", _s_set_TaskDaily);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TaskWeekly", _s_set_TaskWeekly);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TaskLimited", _s_set_TaskLimited);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MypageEventperformance", _s_set_MypageEventperformance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MypageEventranking", _s_set_MypageEventranking);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "StoryEvent", _s_set_StoryEvent);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PerformanceRetire", _s_set_PerformanceRetire);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "VersionResource", _s_set_VersionResource);
            // NetworkConfig ends the mirrored setter block at 101 entries, which matches the 101
            // getters that end at the same name.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NetworkConfig", _s_set_NetworkConfig);
            
			
			
			// Only these four of the ten extra members can be written from Lua, which brings the
			// setter count to 105. Adding a setter for any of the other six would make that member
			// writable from Lua and would need the setter hint raised to match.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "LatestExecuteDate", _s_set_LatestExecuteDate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LatestDialogMessage", _s_set_LatestDialogMessage);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsNetworkConfigOk", _s_set_IsNetworkConfigOk);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ExistNewVerApp", _s_set_ExistNewVerApp);
			
            // Closes the object registration and attaches the filled tables to the type's
            // metadata. That is why it must come after every RegisterFunc call that uses the *_IDX
            // positions. The null arguments supply no indexer, base-type or array-indexer hooks,
            // so member lookups for this type rely only on the tables filled above.
            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            
            // Opens the class-side registration with __CreateInstance as the constructor callback
            // that Lua calls to build a new DataStore. The trailing counts are size hints for
            // class fields, getters and setters. No static members are registered between this
            // call and the End call, so Lua reaches this type's static side only through what the
            // Begin call itself sets up.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
            // Closes the class registration. After this returns, the type's object and class
            // bindings are both in place for this Lua state, and registration is finished.
            Utils.EndClassRegister(type, L, translator);
        }
    }
}
