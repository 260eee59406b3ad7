/*
 * Exposes the C# enum Comm.Api.enApiType to Lua through xLua. __Register builds two things on a
 * given Lua state. The first is an instance metatable with no members. The second is a class table
 * that holds one field per enum member, under the member's C# name, plus a __CastFrom function.
 * __CastFrom turns a Lua number or a member name into an enApiType value and pushes it back to
 * Lua. Both methods look up the ObjectTranslator for the Lua state they receive, so every value
 * they push is built by that state's translator.
 */
using System;
using UnityEngine;
using XLua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Static binding class for enApiType. All of its work is done by the static members; instances
    /// carry no state that either method reads.
    /// </summary>
    public class CommApienApiTypeWrap
    {
		static XLua.LuaDLL.lua_CSFunction tri;
	
        /// <summary>
        /// Empty constructor; neither __Register nor __CastFrom needs an instance.
        /// </summary>
        public CommApienApiTypeWrap()
		{
		}
		
		/// <summary>
		/// Registers enApiType on the Lua state L in two phases, object (instance) registration
		/// first and class registration second. Each Begin call must be paired with its End call on
		/// the same type. EndClassRegister has to run after every field and function has been
		/// added, because the class-level calls in between all address the class table by a fixed
		/// stack slot that only exists until it closes. Adding or removing an enum member means
		/// editing three places in step: the RegisterObject list, the string chain in __CastFrom,
		/// and the field count passed to BeginClassRegister.
		/// </summary>
		public static void __Register(IntPtr L)
		{
			// Finds the translator bound to this particular Lua state. The enum values registered
			// below are pushed through it, so they belong to L and not to any other state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The meta, method, getter and setter counts are all zero, so an enApiType value seen
			// from Lua has no instance methods or properties of its own. The -1 is passed as the
			// type id argument.
			Utils.BeginObjectRegister(typeof(Comm.Api.enApiType), L, translator, 0, 0, 0, 0, -1);
			// Closes instance registration with no custom method, getter or setter tables and no
			// custom index or newindex handler, matching the zero counts given just above.
			Utils.EndObjectRegister(typeof(Comm.Api.enApiType), L, translator, null, null, null, null, null);

			// Opens the class table for enApiType. No creator is passed, so Lua code has no
			// constructor here and gets values either from the named fields or from __CastFrom.
			// The 103 matches what is added below: 102 RegisterObject calls plus the single
			// __CastFrom function. Both static getter and static setter counts are zero.
			Utils.BeginClassRegister(typeof(Comm.Api.enApiType), L, null,103, 0, 0);
			// Each call stores one enum member in the class table under a key equal to its C#
			// name, so Lua reads it as enApiType.AnnounceDown and so on. The value is pushed
			// through the translator as an enApiType object rather than a plain number. Keys are
			// set by name, so the order of these calls does not matter, and a repeated name would
			// simply overwrite the earlier entry. Every call uses the same -4 slot, which works
			// only because each registration leaves the stack depth as it found it.
			Utils.RegisterObject(L, translator, -4, "AnnounceDown", Comm.Api.enApiType.AnnounceDown);
			Utils.RegisterObject(L, translator, -4, "BoxGet", Comm.Api.enApiType.BoxGet);
			Utils.RegisterObject(L, translator, -4, "BoxHistory", Comm.Api.enApiType.BoxHistory);
			Utils.RegisterObject(L, translator, -4, "BoxList", Comm.Api.enApiType.BoxList);
			Utils.RegisterObject(L, translator, -4, "CardAlbum", Comm.Api.enApiType.CardAlbum);
			Utils.RegisterObject(L, translator, -4, "CardBloom", Comm.Api.enApiType.CardBloom);
			Utils.RegisterObject(L, translator, -4, "CardIntimacy", Comm.Api.enApiType.CardIntimacy);
			Utils.RegisterObject(L, translator, -4, "CardLock", Comm.Api.enApiType.CardLock);
			Utils.RegisterObject(L, translator, -4, "CardSelftraining", Comm.Api.enApiType.CardSelftraining);
			Utils.RegisterObject(L, translator, -4, "CardSell", Comm.Api.enApiType.CardSell);
			Utils.RegisterObject(L, translator, -4, "CardSpecialtraining", Comm.Api.enApiType.CardSpecialtraining);
			Utils.RegisterObject(L, translator, -4, "CardalbumRead", Comm.Api.enApiType.CardalbumRead);
			Utils.RegisterObject(L, translator, -4, "DeckBattle", Comm.Api.enApiType.DeckBattle);
			Utils.RegisterObject(L, translator, -4, "DeckFavorite", Comm.Api.enApiType.DeckFavorite);
			Utils.RegisterObject(L, translator, -4, "DeckGet", Comm.Api.enApiType.DeckGet);
			Utils.RegisterObject(L, translator, -4, "DeckLesson", Comm.Api.enApiType.DeckLesson);
			Utils.RegisterObject(L, translator, -4, "DeckNamechange", Comm.Api.enApiType.DeckNamechange);
			Utils.RegisterObject(L, translator, -4, "DeckPerformance", Comm.Api.enApiType.DeckPerformance);
			Utils.RegisterObject(L, translator, -4, "EtudeStart", Comm.Api.enApiType.EtudeStart);
			Utils.RegisterObject(L, translator, -4, "EtudeRetire", Comm.Api.enApiType.EtudeRetire);
			Utils.RegisterObject(L, translator, -4, "EventGet", Comm.Api.enApiType.EventGet);
			Utils.RegisterObject(L, translator, -4, "ExchangeChange", Comm.Api.enApiType.ExchangeChange);
			Utils.RegisterObject(L, translator, -4, "ExchangeGet", Comm.Api.enApiType.ExchangeGet);
			Utils.RegisterObject(L, translator, -4, "FriendAcceptlistread", Comm.Api.enApiType.FriendAcceptlistread);
			Utils.RegisterObject(L, translator, -4, "FriendAgree", Comm.Api.enApiType.FriendAgree);
			Utils.RegisterObject(L, translator, -4, "FriendCancel", Comm.Api.enApiType.FriendCancel);
			Utils.RegisterObject(L, translator, -4, "FriendDelete", Comm.Api.enApiType.FriendDelete);
			Utils.RegisterObject(L, translator, -4, "FriendDeny", Comm.Api.enApiType.FriendDeny);
			Utils.RegisterObject(L, translator, -4, "FriendGood", Comm.Api.enApiType.FriendGood);
			Utils.RegisterObject(L, translator, -4, "FriendListread", Comm.Api.enApiType.FriendListread);
			Utils.RegisterObject(L, translator, -4, "FriendRequest", Comm.Api.enApiType.FriendRequest);
			Utils.RegisterObject(L, translator, -4, "FriendSearch", Comm.Api.enApiType.FriendSearch);
			Utils.RegisterObject(L, translator, -4, "IllustalbumRead", Comm.Api.enApiType.IllustalbumRead);
			Utils.RegisterObject(L, translator, -4, "IllustalbumGet", Comm.Api.enApiType.IllustalbumGet);
			Utils.RegisterObject(L, translator, -4, "InfoBasic", Comm.Api.enApiType.InfoBasic);
			Utils.RegisterObject(L, translator, -4, "InfoConfig", Comm.Api.enApiType.InfoConfig);
			Utils.RegisterObject(L, translator, -4, "InfoFriend", Comm.Api.enApiType.InfoFriend);
			Utils.RegisterObject(L, translator, -4, "InfoLow", Comm.Api.enApiType.InfoLow);
			Utils.RegisterObject(L, translator, -4, "LessonAdvend", Comm.Api.enApiType.LessonAdvend);
			Utils.RegisterObject(L, translator, -4, "LessonDestruction", Comm.Api.enApiType.LessonDestruction);
			Utils.RegisterObject(L, translator, -4, "LessonEnd", Comm.Api.enApiType.LessonEnd);
			Utils.RegisterObject(L, translator, -4, "LessonGet", Comm.Api.enApiType.LessonGet);
			Utils.RegisterObject(L, translator, -4, "LessonSweep", Comm.Api.enApiType.LessonSweep);
			Utils.RegisterObject(L, translator, -4, "LessonResume", Comm.Api.enApiType.LessonResume);
			Utils.RegisterObject(L, translator, -4, "LessonStart", Comm.Api.enApiType.LessonStart);
			Utils.RegisterObject(L, translator, -4, "LessonStep", Comm.Api.enApiType.LessonStep);
			Utils.RegisterObject(L, translator, -4, "MusicRead", Comm.Api.enApiType.MusicRead);
			Utils.RegisterObject(L, translator, -4, "MusicGet", Comm.Api.enApiType.MusicGet);
			Utils.RegisterObject(L, translator, -4, "MypageMypage", Comm.Api.enApiType.MypageMypage);
			Utils.RegisterObject(L, translator, -4, "OptionUpdate", Comm.Api.enApiType.OptionUpdate);
			Utils.RegisterObject(L, translator, -4, "PerformanceStart", Comm.Api.enApiType.PerformanceStart);
			Utils.RegisterObject(L, translator, -4, "PerformanceSupport", Comm.Api.enApiType.PerformanceSupport);
			Utils.RegisterObject(L, translator, -4, "PlayerRegister", Comm.Api.enApiType.PlayerRegister);
			Utils.RegisterObject(L, translator, -4, "PlayerUpdate", Comm.Api.enApiType.PlayerUpdate);
			Utils.RegisterObject(L, translator, -4, "ProgramSelect", Comm.Api.enApiType.ProgramSelect);
			Utils.RegisterObject(L, translator, -4, "ReportCrashreport", Comm.Api.enApiType.ReportCrashreport);
			Utils.RegisterObject(L, translator, -4, "ScoutChange", Comm.Api.enApiType.ScoutChange);
			Utils.RegisterObject(L, translator, -4, "ScoutChangelist", Comm.Api.enApiType.ScoutChangelist);
			Utils.RegisterObject(L, translator, -4, "ScoutHistory", Comm.Api.enApiType.ScoutHistory);
			Utils.RegisterObject(L, translator, -4, "ScoutPlay", Comm.Api.enApiType.ScoutPlay);
			Utils.RegisterObject(L, translator, -4, "ScoutKamepon", Comm.Api.enApiType.ScoutKamepon);
			// Lua keys must match the C# member names exactly, including letter case, since the
			// string is passed as is. CardAlbum and CardalbumRead, for example, are two separate
			// keys.
			Utils.RegisterObject(L, translator, -4, "ShopAndroidcheck", Comm.Api.enApiType.ShopAndroidcheck);
			Utils.RegisterObject(L, translator, -4, "ShopAndroidverify", Comm.Api.enApiType.ShopAndroidverify);
			Utils.RegisterObject(L, translator, -4, "ShopCardmax", Comm.Api.enApiType.ShopCardmax);
			Utils.RegisterObject(L, translator, -4, "ShopExp", Comm.Api.enApiType.ShopExp);
			Utils.RegisterObject(L, translator, -4, "ShopIoscheck", Comm.Api.enApiType.ShopIoscheck);
			Utils.RegisterObject(L, translator, -4, "ShopIosverify", Comm.Api.enApiType.ShopIosverify);
			Utils.RegisterObject(L, translator, -4, "ShopLp", Comm.Api.enApiType.ShopLp);
			Utils.RegisterObject(L, translator, -4, "ShopSp", Comm.Api.enApiType.ShopSp);
			Utils.RegisterObject(L, translator, -4, "ShopSupport", Comm.Api.enApiType.ShopSupport);
			Utils.RegisterObject(L, translator, -4, "ShopZalrivancreateorder", Comm.Api.enApiType.ShopZalrivancreateorder);
			Utils.RegisterObject(L, translator, -4, "ShopCheckGameServerPayResule", Comm.Api.enApiType.ShopCheckGameServerPayResule);
			Utils.RegisterObject(L, translator, -4, "StoryBackstage", Comm.Api.enApiType.StoryBackstage);
			Utils.RegisterObject(L, translator, -4, "StoryCrossbackstage", Comm.Api.enApiType.StoryCrossbackstage);
			Utils.RegisterObject(L, translator, -4, "StoryEventopen", Comm.Api.enApiType.StoryEventopen);
			Utils.RegisterObject(L, translator, -4, "StoryMain", Comm.Api.enApiType.StoryMain);
			Utils.RegisterObject(L, translator, -4, "TaskRookie", Comm.Api.enApiType.TaskRookie);
			Utils.RegisterObject(L, translator, -4, "TheaterStart", Comm.Api.enApiType.TheaterStart);
			Utils.RegisterObject(L, translator, -4, "TitleEquipment", Comm.Api.enApiType.TitleEquipment);
			Utils.RegisterObject(L, translator, -4, "TitleGet", Comm.Api.enApiType.TitleGet);
			Utils.RegisterObject(L, translator, -4, "TitleReward", Comm.Api.enApiType.TitleReward);
			Utils.RegisterObject(L, translator, -4, "TippingChange", Comm.Api.enApiType.TippingChange);
			Utils.RegisterObject(L, translator, -4, "TransferChange", Comm.Api.enApiType.TransferChange);
			Utils.RegisterObject(L, translator, -4, "TransferCheck", Comm.Api.enApiType.TransferCheck);
			Utils.RegisterObject(L, translator, -4, "TransferRegister", Comm.Api.enApiType.TransferRegister);
			Utils.RegisterObject(L, translator, -4, "TransferSnschange", Comm.Api.enApiType.TransferSnschange);
			Utils.RegisterObject(L, translator, -4, "TransferSnscancel", Comm.Api.enApiType.TransferSnscancel);
			Utils.RegisterObject(L, translator, -4, "TransferSnsregister", Comm.Api.enApiType.TransferSnsregister);
			Utils.RegisterObject(L, translator, -4, "TutorialProgress", Comm.Api.enApiType.TutorialProgress);
			Utils.RegisterObject(L, translator, -4, "WorkDeck", Comm.Api.enApiType.WorkDeck);
			Utils.RegisterObject(L, translator, -4, "WorkEnd", Comm.Api.enApiType.WorkEnd);
			Utils.RegisterObject(L, translator, -4, "WorkStart", Comm.Api.enApiType.WorkStart);
			// These later members follow the same pattern as the rest. Their position in this list
			// has no effect on their numeric value, which comes from the enum definition itself.
			Utils.RegisterObject(L, translator, -4, "TaskDaily", Comm.Api.enApiType.TaskDaily);
			Utils.RegisterObject(L, translator, -4, "TaskWeekly", Comm.Api.enApiType.TaskWeekly);
			Utils.RegisterObject(L, translator, -4, "TaskLimited", Comm.Api.enApiType.TaskLimited);
			Utils.RegisterObject(L, translator, -4, "MypageEventperformance", Comm.Api.enApiType.MypageEventperformance);
			Utils.RegisterObject(L, translator, -4, "MypageEventranking", Comm.Api.enApiType.MypageEventranking);
			Utils.RegisterObject(L, translator, -4, "StoryEvent", Comm.Api.enApiType.StoryEvent);
			Utils.RegisterObject(L, translator, -4, "PerformanceRetire", Comm.Api.enApiType.PerformanceRetire);
			// The last registrations (VersionResource, NetworkConfig, GmtoolMakemaster) bring the
			// RegisterObject count to 102. That count has to stay in line with the 103 passed to
			// BeginClassRegister, which also counts __CastFrom.
			Utils.RegisterObject(L, translator, -4, "VersionResource", Comm.Api.enApiType.VersionResource);
			Utils.RegisterObject(L, translator, -4, "NetworkConfig", Comm.Api.enApiType.NetworkConfig);
			Utils.RegisterObject(L, translator, -4, "GmtoolMakemaster", Comm.Api.enApiType.GmtoolMakemaster);
            
			
			// Adds the conversion function to the same class table, so Lua calls it as
			// enApiType.__CastFrom(x). It is registered before EndClassRegister because the -4
			// slot is only valid while the class table is still open.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			// Finishes class registration for enApiType. It must be the final call, after all
			// fields and functions have been placed into the class table.
			Utils.EndClassRegister(typeof(Comm.Api.enApiType), L, translator);
		}
		
		
		
		/// <summary>
		/// Converts a Lua value to enApiType and returns it to Lua. It reads only stack slot 1; any
		/// extra arguments are ignored. A number is cast directly to the enum. A string is matched
		/// against the member names. Every other Lua type raises a Lua error. The attribute marks
		/// the static method as a native callback of type lua_CSFunction, which Unity needs under
		/// ahead-of-time compilation so Lua can call into it.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			// Looks up the translator for the calling Lua state on every call, rather than caching
			// it, so the pushed value belongs to that state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
		    // The Lua type of the first argument decides which of the three branches runs.
		    LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
		    // Number branch: the integer is used as the enum's underlying value.
		    if (lua_type == LuaTypes.LUA_TNUMBER) {
		        // C# enum casts do not check membership, so any integer yields an enApiType value.
		        // For example, passing 5 pushes (enApiType)5 whether or not a member has that
		        // value, and no error is raised. Exactly one value is pushed, which is what the
		        // return of 1 at the end reports.
		        translator.PushCommApienApiType(L,(Comm.Api.enApiType)LuaDLL.Lua.xlua_tointeger(L, 1));
                
            }
            else if(lua_type == LuaTypes.LUA_TSTRING) {
                // String branch: the argument is compared in turn against each member name, in the
                // same order used for registration, and the first match pushes that member. The
                // chain is linear, so a name near the end costs more comparisons; GmtoolMakemaster
                // is only reached after 101 failed checks. A string that matches no name,
                // including an empty one or one that differs only in letter case, falls through to
                // the final else. That else raises a Lua error instead of pushing a value.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "AnnounceDown"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.AnnounceDown);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BoxGet"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.BoxGet);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BoxHistory"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.BoxHistory);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BoxList"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.BoxList);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CardAlbum"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.CardAlbum);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CardBloom"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.CardBloom);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CardIntimacy"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.CardIntimacy);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CardLock"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.CardLock);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CardSelftraining"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.CardSelftraining);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CardSell"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.CardSell);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CardSpecialtraining"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.CardSpecialtraining);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CardalbumRead"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.CardalbumRead);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DeckBattle"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.DeckBattle);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DeckFavorite"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.DeckFavorite);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DeckGet"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.DeckGet);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DeckLesson"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.DeckLesson);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DeckNamechange"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.DeckNamechange);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DeckPerformance"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.DeckPerformance);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "EtudeStart"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.EtudeStart);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "EtudeRetire"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.EtudeRetire);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "EventGet"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.EventGet);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ExchangeChange"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ExchangeChange);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ExchangeGet"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ExchangeGet);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FriendAcceptlistread"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.FriendAcceptlistread);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FriendAgree"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.FriendAgree);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FriendCancel"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.FriendCancel);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FriendDelete"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.FriendDelete);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FriendDeny"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.FriendDeny);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FriendGood"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.FriendGood);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FriendListread"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.FriendListread);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FriendRequest"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.FriendRequest);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FriendSearch"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.FriendSearch);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "IllustalbumRead"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.IllustalbumRead);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "IllustalbumGet"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.IllustalbumGet);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "InfoBasic"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.InfoBasic);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "InfoConfig"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.InfoConfig);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "InfoFriend"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.InfoFriend);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "InfoLow"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.InfoLow);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "LessonAdvend"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.LessonAdvend);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "LessonDestruction"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.LessonDestruction);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "LessonEnd"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.LessonEnd);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "LessonGet"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.LessonGet);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "LessonSweep"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.LessonSweep);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "LessonResume"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.LessonResume);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "LessonStart"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.LessonStart);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "LessonStep"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.LessonStep);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MusicRead"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.MusicRead);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MusicGet"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.MusicGet);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MypageMypage"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.MypageMypage);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "OptionUpdate"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.OptionUpdate);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PerformanceStart"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.PerformanceStart);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PerformanceSupport"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.PerformanceSupport);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PlayerRegister"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.PlayerRegister);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PlayerUpdate"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.PlayerUpdate);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ProgramSelect"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ProgramSelect);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReportCrashreport"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ReportCrashreport);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ScoutChange"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ScoutChange);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ScoutChangelist"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ScoutChangelist);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ScoutHistory"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ScoutHistory);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ScoutPlay"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ScoutPlay);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ScoutKamepon"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ScoutKamepon);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ShopAndroidcheck"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ShopAndroidcheck);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ShopAndroidverify"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ShopAndroidverify);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ShopCardmax"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ShopCardmax);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ShopExp"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ShopExp);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ShopIoscheck"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ShopIoscheck);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ShopIosverify"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ShopIosverify);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ShopLp"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ShopLp);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ShopSp"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ShopSp);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ShopSupport"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ShopSupport);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ShopZalrivancreateorder"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ShopZalrivancreateorder);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ShopCheckGameServerPayResule"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.ShopCheckGameServerPayResule);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "StoryBackstage"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.StoryBackstage);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "StoryCrossbackstage"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.StoryCrossbackstage);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "StoryEventopen"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.StoryEventopen);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "StoryMain"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.StoryMain);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TaskRookie"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.TaskRookie);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TheaterStart"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.TheaterStart);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TitleEquipment"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.TitleEquipment);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TitleGet"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.TitleGet);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TitleReward"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.TitleReward);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TippingChange"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.TippingChange);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TransferChange"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.TransferChange);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TransferCheck"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.TransferCheck);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TransferRegister"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.TransferRegister);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TransferSnschange"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.TransferSnschange);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TransferSnscancel"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.TransferSnscancel);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TransferSnsregister"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.TransferSnsregister);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TutorialProgress"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.TutorialProgress);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "WorkDeck"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.WorkDeck);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "WorkEnd"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.WorkEnd);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "WorkStart"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.WorkStart);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TaskDaily"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.TaskDaily);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TaskWeekly"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.TaskWeekly);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TaskLimited"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.TaskLimited);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MypageEventperformance"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.MypageEventperformance);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MypageEventranking"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.MypageEventranking);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "StoryEvent"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.StoryEvent);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PerformanceRetire"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.PerformanceRetire);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "VersionResource"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.VersionResource);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NetworkConfig"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.NetworkConfig);
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GmtoolMakemaster"))
                    translator.PushCommApienApiType(L, Comm.Api.enApiType.GmtoolMakemaster);
                else
                    return LuaDLL.Lua.luaL_error(L, "invalid string for Comm.Api.enApiType!");
            }
			else {
				
			    // Any type other than number or string, such as a table, boolean or nil, is
			    // rejected with a Lua error. The message ends with the LuaTypes name of the
			    // argument, for example LUA_TTABLE for a table.
			    return LuaDLL.Lua.luaL_error(L, "invalid lua type for Comm.Api.enApiType! Expect number or string, got + " + lua_type);
			}
		    // Reached only from the number branch or a successful string match. Each of those
		    // pushed exactly one enApiType value, so one result is returned to Lua.
		    return 1;
		}
	}
}
