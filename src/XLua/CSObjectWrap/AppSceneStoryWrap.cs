/*
 * Exposes AppSceneStory to Lua through xLua: __Register fills the instance metatable's method,
 * getter and setter tables, and builds a class table holding a constructor and prefab-path string
 * constants. Each callback is a static function that receives only the Lua state. It looks up that
 * state's ObjectTranslator, takes the target object from stack slot 1 and any arguments from slot
 * 2 onward, then calls, reads or writes the matching AppSceneStory member. It returns how many
 * values it left on the Lua stack. A C# exception inside a callback is caught and reported as a
 * Lua error carrying the exception text. The callbacks are private, so Lua reaches them only
 * through the tables __Register fills.
 */
#pragma warning disable 414, 464
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Static holder for the Lua-callable bridge functions; it has no fields, so all state lives in
    /// the Lua state passed to each callback and in the AppSceneStory objects those callbacks
    /// reach.
    /// </summary>
    public class AppSceneStoryWrap
    {
        /// <summary>
        /// Builds the Lua view in two phases. Instance metadata (methods, property getters,
        /// setters) goes between BeginObjectRegister and EndObjectRegister; the class table
        /// (constructor and constants) goes between BeginClassRegister and EndClassRegister. The
        /// negative stack indices used by each RegisterFunc and RegisterObject call depend on the
        /// tables the preceding Begin call left on the stack, so no call can be moved outside its
        /// Begin/End pair.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// Each Lua state has its own translator, fetched from the pool here and handed to the
			// Begin/End helpers so types and objects are mapped for this state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AppSceneStory);
			// The counts are table-size hints: 0 metamethods, 9 methods, 27 getters and 21
			// setters, which match the RegisterFunc calls below one for one. When a member is
			// added or removed, the matching count should change with it.
			Utils.BeginObjectRegister(type, L, translator, 0, 9, 27, 21, -1);
			
			// Index -3 is the method table left by BeginObjectRegister. These nine names become
			// callable as obj:Name(...), and that colon form puts the object at stack slot 1 for
			// the callback.
			Utils.RegisterFunc(L, -3, "FromNext", _m_FromNext);
			Utils.RegisterFunc(L, -3, "FromJump", _m_FromJump);
			Utils.RegisterFunc(L, -3, "FromBack", _m_FromBack);
			Utils.RegisterFunc(L, -3, "FromInit", _m_FromInit);
			Utils.RegisterFunc(L, -3, "DownloadResource", _m_DownloadResource);
			Utils.RegisterFunc(L, -3, "UnloadResource", _m_UnloadResource);
			Utils.RegisterFunc(L, -3, "Init", _m_Init);
			Utils.RegisterFunc(L, -3, "UpdateStart", _m_UpdateStart);
			Utils.RegisterFunc(L, -3, "UpdateStoryList", _m_UpdateStoryList);
			
			
			// Index -2 is the getter table, so reading obj.Name from Lua runs the matching _g_get_
			// function. Six of these 27 names get no setter below: StorySelectMain, ensembleId and
			// the four Global* values. Lua can read those six but cannot assign them through this
			// wrapper.
			Utils.RegisterFunc(L, -2, "StorySelectMain", _g_get_StorySelectMain);
            Utils.RegisterFunc(L, -2, "storyUtil", _g_get_storyUtil);
            Utils.RegisterFunc(L, -2, "storyInitial", _g_get_storyInitial);
            Utils.RegisterFunc(L, -2, "storyInitialId", _g_get_storyInitialId);
            Utils.RegisterFunc(L, -2, "storyProgramId", _g_get_storyProgramId);
            Utils.RegisterFunc(L, -2, "storyEpisodeId", _g_get_storyEpisodeId);
            Utils.RegisterFunc(L, -2, "storyPageType", _g_get_storyPageType);
            Utils.RegisterFunc(L, -2, "inAnimationName", _g_get_inAnimationName);
            Utils.RegisterFunc(L, -2, "outAnimationName", _g_get_outAnimationName);
            Utils.RegisterFunc(L, -2, "UserMainStoryActIdList", _g_get_UserMainStoryActIdList);
            Utils.RegisterFunc(L, -2, "ensembleId", _g_get_ensembleId);
            Utils.RegisterFunc(L, -2, "itemEventInfo", _g_get_itemEventInfo);
            Utils.RegisterFunc(L, -2, "appCueSheetTitleVoice", _g_get_appCueSheetTitleVoice);
            Utils.RegisterFunc(L, -2, "GlobalStoryPageType", _g_get_GlobalStoryPageType);
            Utils.RegisterFunc(L, -2, "GlobalStoryProgramId", _g_get_GlobalStoryProgramId);
            Utils.RegisterFunc(L, -2, "GlobalStoryId", _g_get_GlobalStoryId);
            Utils.RegisterFunc(L, -2, "GlobalStoryEpisodeId", _g_get_GlobalStoryEpisodeId);
            Utils.RegisterFunc(L, -2, "teamInfo", _g_get_teamInfo);
            Utils.RegisterFunc(L, -2, "storyTutorialInfo", _g_get_storyTutorialInfo);
            Utils.RegisterFunc(L, -2, "mStoryActIdList", _g_get_mStoryActIdList);
            Utils.RegisterFunc(L, -2, "mMainStoryInfo", _g_get_mMainStoryInfo);
            Utils.RegisterFunc(L, -2, "mBackStageEpisodeInfo", _g_get_mBackStageEpisodeInfo);
            Utils.RegisterFunc(L, -2, "mLessonEpisodeInfo", _g_get_mLessonEpisodeInfo);
            Utils.RegisterFunc(L, -2, "mCrossBackStageInfo", _g_get_mCrossBackStageInfo);
            Utils.RegisterFunc(L, -2, "mEventStorInfoList", _g_get_mEventStorInfoList);
            Utils.RegisterFunc(L, -2, "mEventStoryEpisodeInfo", _g_get_mEventStoryEpisodeInfo);
            Utils.RegisterFunc(L, -2, "NextScene", _g_get_NextScene);
            
			// Index -1 is the setter table: obj.Name = v runs the matching _s_set_ function, with
			// the object at slot 1 and v at slot 2.
			Utils.RegisterFunc(L, -1, "storyUtil", _s_set_storyUtil);
            Utils.RegisterFunc(L, -1, "storyInitial", _s_set_storyInitial);
            Utils.RegisterFunc(L, -1, "storyInitialId", _s_set_storyInitialId);
            Utils.RegisterFunc(L, -1, "storyProgramId", _s_set_storyProgramId);
            Utils.RegisterFunc(L, -1, "storyEpisodeId", _s_set_storyEpisodeId);
            Utils.RegisterFunc(L, -1, "storyPageType", _s_set_storyPageType);
            Utils.RegisterFunc(L, -1, "inAnimationName", _s_set_inAnimationName);
            Utils.RegisterFunc(L, -1, "outAnimationName", _s_set_outAnimationName);
            Utils.RegisterFunc(L, -1, "UserMainStoryActIdList", _s_set_UserMainStoryActIdList);
            Utils.RegisterFunc(L, -1, "itemEventInfo", _s_set_itemEventInfo);
            Utils.RegisterFunc(L, -1, "appCueSheetTitleVoice", _s_set_appCueSheetTitleVoice);
            Utils.RegisterFunc(L, -1, "teamInfo", _s_set_teamInfo);
            Utils.RegisterFunc(L, -1, "storyTutorialInfo", _s_set_storyTutorialInfo);
            Utils.RegisterFunc(L, -1, "mStoryActIdList", _s_set_mStoryActIdList);
            Utils.RegisterFunc(L, -1, "mMainStoryInfo", _s_set_mMainStoryInfo);
            Utils.RegisterFunc(L, -1, "mBackStageEpisodeInfo", _s_set_mBackStageEpisodeInfo);
            Utils.RegisterFunc(L, -1, "mLessonEpisodeInfo", _s_set_mLessonEpisodeInfo);
            Utils.RegisterFunc(L, -1, "mCrossBackStageInfo", _s_set_mCrossBackStageInfo);
            Utils.RegisterFunc(L, -1, "mEventStorInfoList", _s_set_mEventStorInfoList);
            Utils.RegisterFunc(L, -1, "mEventStoryEpisodeInfo", _s_set_mEventStoryEpisodeInfo);
            Utils.RegisterFunc(L, -1, "NextScene", _s_set_NextScene);
            
			
			// Finishes the instance metatable. The null arguments supply no custom indexer or
			// newindex handler, no base type and no array accessors for this type.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Starts the class table that Lua sees as CS.AppSceneStory; calling that table runs
		    // __CreateInstance. 12 is the size hint for class fields, and the two zeros mean no
		    // static property getters or setters are registered.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 12, 0, 0);
			
			
            
			// Index -4 is the class table opened by BeginClassRegister. These eleven constants are
			// string literals written here, so Lua sees exactly these values regardless of what
			// the C# class holds; they must be kept in step with AppSceneStory by hand.
			Utils.RegisterObject(L, translator, -4, "TagName", "Story");
            Utils.RegisterObject(L, translator, -4, "Path_Story", "Prefab/UI/Story/Story.prefab");
            Utils.RegisterObject(L, translator, -4, "Path_Story_Main01_Item", "Prefab/UI/Story/Story_Main01_Item.prefab");
            Utils.RegisterObject(L, translator, -4, "Path_Story_Main02_Item", "Prefab/UI/Story/Story_Main02_Item.prefab");
            Utils.RegisterObject(L, translator, -4, "Path_Story_Back01_Item", "Prefab/UI/Story/Story_Back01_Item.prefab");
            Utils.RegisterObject(L, translator, -4, "Path_Story_Back02_Item", "Prefab/UI/Story/Story_Back02_Item.prefab");
            Utils.RegisterObject(L, translator, -4, "Path_Story_Event01_Item", "Prefab/UI/Story/Story_Event01_Item.prefab");
            Utils.RegisterObject(L, translator, -4, "Path_Story_Event02_Item", "Prefab/UI/Story/Story_Event02_Item.prefab");
            Utils.RegisterObject(L, translator, -4, "Path_Story_Mini01_Item", "Prefab/UI/Story/Story_Mini01_Item.prefab");
            Utils.RegisterObject(L, translator, -4, "Path_Story_Mini02_Item", "Prefab/UI/Story/Story_Mini02_Item.prefab");
            Utils.RegisterObject(L, translator, -4, "Path_Story_Cross_Item", "Prefab/UI/Story/Story_Cross_Item.prefab");
            
			
			
			// Closes the class phase; it must come after the last RegisterObject, because index -4
			// points at the class table only while that phase's tables are on the stack.
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		
		/// <summary>
		/// Constructor bridge, reached when Lua calls the class table, which arrives as argument 1.
		/// lua_gettop(L) == 1 therefore means the call had no arguments, so CS.AppSceneStory()
		/// builds a new object and returns it as 1 result. A call with arguments, such as
		/// CS.AppSceneStory(5), has gettop 2, skips the branch and falls through to the
		/// invalid-arguments error, because only the parameterless constructor is exposed.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    AppSceneStory gen_ret = new AppSceneStory();
                    // Push wraps the new object for this Lua state, so later method and property
                    // access on it reaches the callbacks registered above.
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // An exception thrown by the constructor reaches Lua as an error whose message is
                // "c# exception:" followed by the exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to AppSceneStory constructor!");
            
        }
        
        /// <summary>
        /// Lua form obj:FromNext(screenType, params). Slot 2 is read as an AppScreen.ScreenType and
        /// slot 3 is converted to Dictionary&lt;string, object&gt;, so a nil at slot 3 arrives as
        /// null. The callback returns 0 because nothing is pushed back to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromNext(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The colon call form puts the object at slot 1. If slot 1 holds no AppSceneStory,
                // the cast or the later member call throws, and the catch turns that into a Lua
                // error.
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                AppScreen.ScreenType _not;translator.Get(L, 2, out _not);
                System.Collections.Generic.Dictionary<string, object> _param = (System.Collections.Generic.Dictionary<string, object>)translator.GetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, object>));
                
                gen_to_be_invoked.FromNext( _not, _param );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form obj:FromJump(screenType). The enum at slot 2 is read the same way as in
        /// FromNext, but no parameter dictionary is taken, and no value is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromJump(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                AppScreen.ScreenType _not;translator.Get(L, 2, out _not);
                
                gen_to_be_invoked.FromJump( _not );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form obj:FromBack(n). Slot 2 is read with xlua_tointeger into an int, so
        /// obj:FromBack(2) passes 2. A missing or non-numeric argument reads as 0 under Lua's
        /// tointeger rules rather than raising an error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromBack(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                    
                    int _times = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.FromBack( _times );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form obj:FromInit(). Only slot 1 is read, so any extra Lua arguments are ignored
        /// instead of being rejected.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromInit(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.FromInit(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Hands the IEnumerator returned by DownloadResource to Lua as 1 result. This callback
        /// never calls MoveNext, so the enumerator's steps run only when Lua, or a runner it passes
        /// the enumerator to, advances it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DownloadResource(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                
                    System.Collections.IEnumerator gen_ret = gen_to_be_invoked.DownloadResource(  );
                    // PushAny picks the Lua representation from the value's runtime type, because
                    // the declared type here is only the IEnumerator interface.
                    translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form obj:UnloadResource(). The call finishes before the callback returns, unlike
        /// DownloadResource and Init, which hand back enumerators; no result is pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnloadResource(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.UnloadResource(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same pattern as DownloadResource: the IEnumerator from Init is pushed as the single
        /// result and is not advanced here.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                
                    System.Collections.IEnumerator gen_ret = gen_to_be_invoked.Init(  );
                    translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form obj:UpdateStart(). Nothing past slot 1 is read and no result is pushed; an
        /// exception from UpdateStart shows up in Lua as an error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateStart(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.UpdateStart(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Lua form obj:UpdateStoryList(). This is a parameterless call with 0 results, shaped like
        /// UpdateStart.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateStoryList(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.UpdateStoryList(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Read-only from Lua, since no StorySelectMain setter is registered. The return 1 sits
        /// after the try block, so it runs only when nothing was caught; every getter below has
        /// this shape.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_StorySelectMain(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.StorySelectMain);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The storyUtil setter further down accepts a StoryUtil object, so a value read here can
        /// be assigned back unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyUtil(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storyUtil);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed with xlua_pushinteger, so Lua gets a plain number rather than a wrapped object;
        /// the setter reads it back with xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyInitial(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.storyInitial);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer getter: because Lua receives a number, a test such as obj.storyInitialId == 3
        /// needs no conversion.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyInitialId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.storyInitialId);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer getter. Its setter writes 0 when Lua assigns nil, so reading back after
        /// obj.storyProgramId = nil yields 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyProgramId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.storyProgramId);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer getter for storyEpisodeId, which is writable from Lua; GlobalStoryEpisodeId
        /// further down has no setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyEpisodeId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.storyEpisodeId);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The AppSceneStory.StoryPageType enum goes through translator.Push, not xlua_pushinteger,
        /// so Lua receives it in the translator's enum form. The setter reads it back with
        /// translator.Get for the same type.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyPageType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storyPageType);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// String getter: lua_pushstring places the name on the Lua stack as a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_inAnimationName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.inAnimationName);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// String getter mirroring inAnimationName; its setter takes the new value from slot 2 with
        /// lua_tostring.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_outAnimationName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.outAnimationName);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the List&lt;int&gt; held in the field through the translator; the matching setter
        /// accepts a List&lt;int&gt; at slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UserMainStoryActIdList(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.UserMainStoryActIdList);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only integer: no ensembleId setter is registered, so Lua can observe this value but
        /// cannot change it through this wrapper.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ensembleId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ensembleId);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the ItemEventInfoRootObject held by the object; the setter converts slot 2 to
        /// that same type.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_itemEventInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.itemEventInfo);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the AppCueSheet held in appCueSheetTitleVoice, which Lua can also replace through
        /// the matching setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_appCueSheetTitleVoice(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.appCueSheetTitleVoice);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only integer. storyPageType is an enum pushed with translator.Push, but this value
        /// goes out with xlua_pushinteger, so Lua gets a plain number.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GlobalStoryPageType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.GlobalStoryPageType);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only integer, one of the four Global* getters that have no setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GlobalStoryProgramId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.GlobalStoryProgramId);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only integer; the value reaches Lua as a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GlobalStoryId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.GlobalStoryId);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only integer, the last of the Global* getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GlobalStoryEpisodeId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.GlobalStoryEpisodeId);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Dictionary&lt;int, AppSceneStory.TeamInfo&gt;; the setter expects that same
        /// int-keyed dictionary type.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_teamInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.teamInfo);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the AppSceneStory.StoryTutorial object, which is writable through
        /// _s_set_storyTutorialInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_storyTutorialInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.storyTutorialInfo);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Per the setter's cast, this field holds a Dictionary&lt;int,
        /// AppSceneStory.StoryActInfo&gt;, and that dictionary is what Lua receives.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mStoryActIdList(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.mStoryActIdList);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes a dictionary that maps each int key to a List&lt;AppSceneStory.MainStoryInfo&gt;,
        /// one list per key.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mMainStoryInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.mMainStoryInfo);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the int-keyed dictionary of BackStageEpisodeInfo lists.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mBackStageEpisodeInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.mBackStageEpisodeInfo);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the int-keyed dictionary of LessonEpisodeInfo lists.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mLessonEpisodeInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.mLessonEpisodeInfo);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Unlike its neighbours, this is a flat List&lt;AppSceneStory.CrossBackStageInfo&gt;, not
        /// an int-keyed dictionary.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mCrossBackStageInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.mCrossBackStageInfo);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Dictionary&lt;int, AppSceneStory.EventStorInfo&gt;, which holds one entry per
        /// key rather than a list per key.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mEventStorInfoList(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.mEventStorInfoList);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the int-keyed dictionary of EventStoryEpisodeInfo lists.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mEventStoryEpisodeInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.mEventStoryEpisodeInfo);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the NextSceneDelegate currently stored in the field, which the setter below may
        /// have filled from a Lua function.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NextScene(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.NextScene);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Every setter reads the object from slot 1 and the new value from slot 2, and pushes
        /// nothing, hence the return 0. Here slot 2 is converted to StoryUtil.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_storyUtil(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.storyUtil = (StoryUtil)translator.GetObject(L, 2, typeof(StoryUtil));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// xlua_tointeger converts slot 2 to an int; nil or a non-number gives 0 under Lua's
        /// tointeger rules.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_storyInitial(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.storyInitial = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Uses the same integer conversion as storyInitial, so obj.storyInitialId = 7 stores 7.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_storyInitialId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.storyInitialId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Integer setter: assigning nil writes 0, because the field takes an int rather than a
        /// reference.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_storyProgramId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.storyProgramId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Integer setter with the same 0-on-nil conversion.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_storyEpisodeId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.storyEpisodeId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The enum is read into a local through an out parameter, and the field is written only
        /// after that read returns.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_storyPageType(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                AppSceneStory.StoryPageType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.storyPageType = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// lua_tostring reads slot 2 as a string; under Lua rules a number at slot 2 comes through
        /// in its string form.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_inAnimationName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.inAnimationName = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// String setter with the same conversion as inAnimationName.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_outAnimationName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.outAnimationName = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// GetObject converts slot 2 to List&lt;int&gt; before storing it; a nil value stores null.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_UserMainStoryActIdList(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.UserMainStoryActIdList = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Converts slot 2 to ItemEventInfoRoot.ItemEventInfoRootObject before storing it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_itemEventInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.itemEventInfo = (Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject)translator.GetObject(L, 2, typeof(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores the AppCueSheet converted from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_appCueSheetTitleVoice(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.appCueSheetTitleVoice = (AppCueSheet)translator.GetObject(L, 2, typeof(AppCueSheet));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the whole teamInfo dictionary with the one converted from slot 2; entries are
        /// not merged into the existing one.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_teamInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.teamInfo = (System.Collections.Generic.Dictionary<int, AppSceneStory.TeamInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, AppSceneStory.TeamInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores the AppSceneStory.StoryTutorial converted from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_storyTutorialInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.storyTutorialInfo = (AppSceneStory.StoryTutorial)translator.GetObject(L, 2, typeof(AppSceneStory.StoryTutorial));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the whole Dictionary&lt;int, AppSceneStory.StoryActInfo&gt; held in
        /// mStoryActIdList.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mStoryActIdList(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mStoryActIdList = (System.Collections.Generic.Dictionary<int, AppSceneStory.StoryActInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, AppSceneStory.StoryActInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the whole map from int to MainStoryInfo lists with the value converted from
        /// slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mMainStoryInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mMainStoryInfo = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<AppSceneStory.MainStoryInfo>>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<AppSceneStory.MainStoryInfo>>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the whole int-keyed map of BackStageEpisodeInfo lists.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mBackStageEpisodeInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mBackStageEpisodeInfo = (System.Collections.Generic.Dictionary<int, List<AppSceneStory.BackStageEpisodeInfo>>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, List<AppSceneStory.BackStageEpisodeInfo>>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the whole int-keyed map of LessonEpisodeInfo lists.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mLessonEpisodeInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mLessonEpisodeInfo = (System.Collections.Generic.Dictionary<int, List<AppSceneStory.LessonEpisodeInfo>>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, List<AppSceneStory.LessonEpisodeInfo>>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the flat list with the List&lt;AppSceneStory.CrossBackStageInfo&gt; converted
        /// from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mCrossBackStageInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mCrossBackStageInfo = (List<AppSceneStory.CrossBackStageInfo>)translator.GetObject(L, 2, typeof(List<AppSceneStory.CrossBackStageInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the whole Dictionary&lt;int, AppSceneStory.EventStorInfo&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mEventStorInfoList(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mEventStorInfoList = (System.Collections.Generic.Dictionary<int, AppSceneStory.EventStorInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, AppSceneStory.EventStorInfo>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the whole int-keyed map of EventStoryEpisodeInfo lists.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mEventStoryEpisodeInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mEventStoryEpisodeInfo = (System.Collections.Generic.Dictionary<int, List<AppSceneStory.EventStoryEpisodeInfo>>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, List<AppSceneStory.EventStoryEpisodeInfo>>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// GetDelegate wraps a Lua function at slot 2 as a NextSceneDelegate, so C# code that
        /// invokes NextScene later calls back into that Lua function. A nil at slot 2 stores null.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_NextScene(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		        AppSceneStory gen_to_be_invoked = (AppSceneStory)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.NextScene = translator.GetDelegate<AppSceneStory.NextSceneDelegate>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
