/*
 * Exposes Comm.Api.ApiType to Lua through xLua. __Register builds the class table: a static
 * GetApiPath function, 102 named API path strings, and a ServerProduct static property with a
 * getter and setter. Instances get no members of their own. The static callbacks below are what
 * Lua actually invokes. Each looks up the translator for the calling Lua state, reads arguments
 * off the Lua stack, calls the C# member, and pushes the results back. Any C# exception becomes a
 * Lua error. __Register has to run on a state before Lua code can reach any of these names.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds nothing but static registration code and callbacks; the instance constructor below
    /// does no work.
    /// </summary>
    public class CommApiApiTypeWrap 
    {
        
        public CommApiApiTypeWrap()
        {
        }
        
        
        
        
        public static void __Register(RealStatePtr L)
        {
        	// The translator is tied to this Lua state and converts values between C# and Lua for
        	// it; every callback fetches it again from the state it is given.
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Comm.Api.ApiType);
            // The four zeros register no metamethods, instance methods, getters or setters, so an
            // ApiType object seen from Lua exposes no members through this wrapper.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            
			// Passing null for every hook closes the object metatable without custom index or
			// newindex fallbacks.
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // 104 sizes the class table. It is one more than the 103 names added below (GetApiPath
            // plus 102 path constants). The trailing 1 and 1 are the counts of static getters and
            // setters, matching the single ServerProduct pair registered further down. Keep these
            // numbers in step when adding or removing entries.
            Utils.BeginClassRegister(type, L, __CreateInstance, 104, 1, 1);
            // Static method, so Lua calls it with a dot, as in ApiType.GetApiPath(t), and the enum
            // argument arrives at stack index 1.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetApiPath", _m_GetApiPath_xlua_st_);
            // Each RegisterObject stores one literal string in the class table under the given
            // key. Lua code reads the value written here, not anything computed at run time, so a
            // changed path must be edited in this file too. A duplicate key would overwrite the
            // earlier entry.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiAnnounceDown", "api/announce/down");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiBoxGet", "api/box/get");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiBoxHistory", "api/box/history");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiBoxList", "api/box/list");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiCardBloom", "api/card/bloom");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiCardAlbum", "api/card/album");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiCardIntimacy", "api/card/intimacy");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiCardLock", "api/card/lock");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiCardSelftraining", "api/card/selftraining");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiCardSell", "api/card/sell");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiCardSpecialtraining", "api/card/specialtraining");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiCardalbumRead", "api/cardalbum/read");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiDeckBattle", "api/deck/battle");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiDeckFavorite", "api/deck/favorite");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiDeckGet", "api/deck/get");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiDeckLesson", "api/deck/lesson");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiDeckNamechange", "api/deck/namechange");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiDeckPerformance", "api/deck/performance");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiEtudeStart", "api/etude/start");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiEtudeRetire", "api/etude/retire");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiEventGet", "api/event/get");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiExchangeChange", "api/exchange/change");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiExchangeGet", "api/exchange/get");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiFriendAcceptlistread", "api/friend/acceptlistread");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiFriendAgree", "api/friend/agree");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiFriendCancel", "api/friend/cancel");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiFriendDelete", "api/friend/delete");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiFriendDeny", "api/friend/deny");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiFriendGood", "api/friend/good");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiFriendListread", "api/friend/listread");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiFriendRequest", "api/friend/request");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiFriendSearch", "api/friend/search");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiIllustalbumRead", "api/illustalbum/read");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiIllustalbumGet", "api/illustalbum/get");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiInfoBasic", "api/info/basic");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiInfoConfig", "api/info/config");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiInfoFriend", "api/info/friend");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiInfoLow", "api/info/low");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiLessonAdvend", "api/lesson/advend");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiLessonDestruction", "api/lesson/destruction");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiLessonEnd", "api/lesson/end");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiLessonGet", "api/lesson/get");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiLessonSweep", "api/lesson/sweep");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiLessonResume", "api/lesson/resume");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiLessonStart", "api/lesson/start");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiLessonStep", "api/lesson/step");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiMusicRead", "api/music/read");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiMusicGet", "api/music/get");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiMypageMypage", "api/mypage/mypage");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiOptionUpdate", "api/option/update");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiPerformanceStart", "api/performance/start");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiPerformanceSupport", "api/performance/support");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiPlayerRegister", "api/player/register");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiPlayerUpdate", "api/player/update");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiProgramSelect", "api/program/select");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiReportCrashreport", "api/report/crashreport");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiScoutChange", "api/scout/change");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiScoutChangelist", "api/scout/changelist");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiScoutHistory", "api/scout/history");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiScoutPlay", "api/scout/play");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiScoutKamepon", "api/scout/kamepon");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiShopAndroidcheck", "api/shop/androidcheck");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiShopAndroidverify", "api/shop/androidverify");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiShopCardmax", "api/shop/cardmax");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiShopExp", "api/shop/exp");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiShopIoscheck", "api/shop/ioscheck");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiShopIosverify", "api/shop/iosverify");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiShopLp", "api/shop/lp");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiShopSp", "api/shop/sp");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiShopSupport", "api/shop/support");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiStoryBackstage", "api/story/backstage");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiStoryCrossbackstage", "api/story/crossbackstage");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiStoryEventopen", "api/story/eventopen");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiStoryMain", "api/story/main");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiTaskRookie", "api/task/rookie");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiTheaterStart", "api/theater/start");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiTitleEquipment", "api/title/equipment");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiTitleReward", "api/title/reward");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiTitleGet", "api/title/get");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiTippingChange", "api/tipping/change");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiTransferChange", "api/transfer/change");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiTransferCheck", "api/transfer/check");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiTransferRegister", "api/transfer/register");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiTransferSnscancel", "api/transfer/snscancel");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiTransferSnschange", "api/transfer/snschange");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiTransferSnsregister", "api/transfer/snsregister");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiTutorialProgress", "api/tutorial/progress");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiWorkDeck", "api/work/deck");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiWorkEnd", "api/work/end");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiWorkStart", "api/work/start");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiTaskDaily", "api/task/daily");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiTaskWeekly", "api/task/weekly");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiTaskLimited", "api/task/limited");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiMypageEventperformance", "api/mypage/eventperformance");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiMypageEventranking", "api/mypage/eventranking");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiStoryEvent", "api/story/event");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiPerformanceRetire", "api/performance/retire");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiVersionResource", "api/version/resource");
            // These keys do not follow the Api-prefixed naming used above; Lua code must look them
            // up by exactly these spellings.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Zalrivancreateorder", "api/shop/zalrivancreateorder");
            // The key and its value name different operations; Lua sees only the key, so callers
            // use this spelling to get the query-order path.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CheckGameServerPayResule", "api/shop/zalrivanqueryorder");
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NetworkConfig", "api/network/config");
            // This is the last of the 102 path constants counted in the class size above.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApiGmtoolMakemaster", "api/gmtool/makemaster");
      
			
			// The getter and setter share the name ServerProduct, so Lua reads and assigns
			// ApiType.ServerProduct like a plain field while each access runs the matching
			// callback.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ServerProduct", _g_get_ServerProduct);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ServerProduct", _s_set_ServerProduct);
            
			// Finishes the class table; the names registered above are available to Lua only after
			// this call.
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        /// <summary>
        /// Marks the method as callable from native Lua code with the lua_CSFunction signature,
        /// which ahead-of-time compiled Unity builds need for reverse callbacks.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // When Lua calls the class table as a constructor, the table itself is the single
			    // stack entry. Exactly one entry therefore means a call with no arguments, the
			    // only form accepted. Any extra argument falls through to the error below.
			    if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Comm.Api.ApiType gen_ret = new Comm.Api.ApiType();
                    translator.Push(L, gen_ret);
                    // Returns 1 because one value, the new object, was pushed.
                    return 1;
                }
                
			} catch(System.Exception gen_e) {
				// Raises a Lua error carrying the C# exception text, so a failure in the
				// constructor surfaces in the calling Lua code rather than crashing the host.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when the argument count is wrong: ApiType(x) from Lua gives two stack
            // entries and ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to Comm.Api.ApiType constructor!");
            
        }
        
		
		/// <summary>
		/// The _xlua_st_ suffix marks the static form of GetApiPath; there is no self object on the
		/// stack.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetApiPath_xlua_st_(RealStatePtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                
                
                    // Converts the first Lua argument into the enum. Lua code may pass whatever
                    // representation the translator accepts for enApiType.
                    Comm.Api.enApiType _type;translator.Get(L, 1, out _type);
                    
                        string gen_ret = Comm.Api.ApiType.GetApiPath( _type );
                        // The path comes back to Lua as a plain string, one result.
                        LuaAPI.lua_pushstring(L, gen_ret);
                    return 1;
                
            } catch(System.Exception gen_e) {
                // Exceptions thrown by the conversion or by GetApiPath are reported to Lua as
                // errors with the exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_ServerProduct(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Pushes the current static value. The translator chooses how a
                // LocalizedString.ServerURL is represented in Lua.
                translator.Push(L, Comm.Api.ApiType.ServerProduct);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The return of 1 sits outside the try, so it runs only when the push succeeded; the
            // catch path has already returned.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_ServerProduct(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // In a static setter the new value is the first stack entry. It is converted with
			    // GetObject to LocalizedString.ServerURL and then cast before assignment, so one
			    // Lua assignment replaces the server value for every later reader of
			    // ApiType.ServerProduct.
			    Comm.Api.ApiType.ServerProduct = (LocalizedString.ServerURL)translator.GetObject(L, 1, typeof(LocalizedString.ServerURL));
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because an assignment produces no Lua results.
            return 0;
        }
        
		
    }
}
