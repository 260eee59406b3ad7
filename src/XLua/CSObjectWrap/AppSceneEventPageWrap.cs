/*
 * Exposes AppSceneEventPage to Lua through xLua. __Register fills the instance side with ten
 * method callbacks and seven read-only getters. It fills the class side with a constructor, the
 * static SceneNext and three constants. Each callback finds the ObjectTranslator for the Lua state
 * and reads self from stack slot 1, except the static one. It then converts the other slots to C#
 * values, calls the real member and pushes any result. Managed exceptions are caught and raised as
 * Lua errors that carry the exception text.
 */
using UnityEngine;
using System;
using RealStatePtr = System.IntPtr;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Holds only static callbacks and no fields, so every bit of per-call context comes from the
    /// Lua state L passed in.
    /// </summary>
    public class AppSceneEventPageWrap 
    {
        /// <summary>
        /// Each RegisterFunc call sits between the Begin and End call for its side, and End closes
        /// the table that Begin opened.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is looked up from L rather than cached, so the same callbacks serve
			// any Lua state known to the pool.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AppSceneEventPage);
			// The trailing counts are 0 metamethods, 10 methods, 7 getters and 0 setters. They
			// match the registrations below and must be changed together with them when a member
			// is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 10, 7, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FromNext", _m_FromNext);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FromJump", _m_FromJump);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FromBack", _m_FromBack);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DownloadResource", _m_DownloadResource);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnloadResource", _m_UnloadResource);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateStart", _m_UpdateStart);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "NextRewardDialogOpen", _m_NextRewardDialogOpen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RewardListDialogOpen", _m_RewardListDialogOpen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HowToDialogOpen", _m_HowToDialogOpen);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "EventPage", _g_get_EventPage);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "EventPageSubTutorial", _g_get_EventPageSubTutorial);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "EventId", _g_get_EventId);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MEventObj", _g_get_MEventObj);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MProgramObj", _g_get_MProgramObj);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MEventPointRewardObjList", _g_get_MEventPointRewardObjList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MStoryEventEpisodeObjList", _g_get_MStoryEventEpisodeObjList);
            
			
			// The null handlers give no extra index or newindex fallback, and with zero setters
			// registered, Lua can only read the listed properties.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // __CreateInstance becomes the constructor, so calling AppSceneEventPage() in Lua
            // lands there.
            Utils.BeginClassRegister(type, L, __CreateInstance, 5, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SceneNext", _m_SceneNext_xlua_st_);

			
            
			// Each constant expression is evaluated once, here, and that value is what the class
			// table holds.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TagName", AppSceneEventPage.TagName);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BgPath", AppSceneEventPage.BgPath);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EventIdKey", AppSceneEventPage.EventIdKey);
			
			Utils.EndClassRegister(type, L, translator);
        }

        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A top of 1 means the stack holds only the class table the call was made on, that
                // is, no constructor arguments. Any extra argument skips this branch and reaches
                // the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    AppSceneEventPage gen_ret = new AppSceneEventPage();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // luaL_error raises the Lua error and does not return normally, so the return
                // statement only satisfies the int signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to AppSceneEventPage constructor!");
            
        }
        
		
        
        
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_FromNext(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 is self from a colon call. A wrong or missing self ends in an exception
			    // inside the try, which the catch reports as a Lua error.
			    AppSceneEventPage gen_to_be_invoked = (AppSceneEventPage)translator.FastGetCSObj(L, 1);
			    // Slot 2 is read through translator.Get, which converts the Lua value to
			    // AppScreen.ScreenType.
			    AppScreen.ScreenType _before_screen;translator.Get(L, 2, out _before_screen);
			    // Slot 3 must convert to Dictionary<string, object>.
			    System.Collections.Generic.Dictionary<string, object> param = (System.Collections.Generic.Dictionary<string, object>)translator.GetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, object>));
                    gen_to_be_invoked.FromNext( _before_screen, param );

                // FromNext returns nothing, so nothing is pushed and 0 results go back to Lua.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_FromJump(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneEventPage gen_to_be_invoked = (AppSceneEventPage)translator.FastGetCSObj(L, 1);
			    // The target screen enum comes from slot 2. FromJump returns nothing, hence 0
			    // results.
			    AppScreen.ScreenType screen;translator.Get(L, 2, out screen);
                    gen_to_be_invoked.FromJump( screen );

                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_FromBack(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneEventPage gen_to_be_invoked = (AppSceneEventPage)translator.FastGetCSObj(L, 1);
			    // xlua_tointeger follows Lua conversion rules, so a non-number yields 0 rather
			    // than an error.
			    int idx = LuaAPI.xlua_tointeger(L, 2);
                    gen_to_be_invoked.FromBack( idx );

                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DownloadResource(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneEventPage gen_to_be_invoked = (AppSceneEventPage)translator.FastGetCSObj(L, 1);
                        // Only the enumerator is created and handed to Lua as one result. None of
                        // its steps run here, so the caller must drive it, for example by starting
                        // it as a coroutine.
                        System.Collections.IEnumerator gen_ret = gen_to_be_invoked.DownloadResource(  );
            translator.PushAny(L, gen_ret);
                    
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UnloadResource(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneEventPage gen_to_be_invoked = (AppSceneEventPage)translator.FastGetCSObj(L, 1);
                    // UnloadResource is synchronous and returns nothing.
                    gen_to_be_invoked.UnloadResource(  );

                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneEventPage gen_to_be_invoked = (AppSceneEventPage)translator.FastGetCSObj(L, 1);
                        // Init's enumerator is returned unstarted as one result, just like
                        // DownloadResource's.
                        System.Collections.IEnumerator gen_ret = gen_to_be_invoked.Init(  );
            translator.PushAny(L, gen_ret);
                    
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateStart(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneEventPage gen_to_be_invoked = (AppSceneEventPage)translator.FastGetCSObj(L, 1);
                    // UpdateStart takes only self and produces no results.
                    gen_to_be_invoked.UpdateStart(  );

                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SceneNext_xlua_st_(RealStatePtr L)
        {
		    try {
            
			    // Static member, so there is no self, and the argument sits in slot 1 of a dot
			    // call. For example, AppSceneEventPage.SceneNext(3) passes nextId 3.
			    int nextId = LuaAPI.xlua_tointeger(L, 1);
                    AppSceneEventPage.SceneNext( nextId );

                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_NextRewardDialogOpen(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneEventPage gen_to_be_invoked = (AppSceneEventPage)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // The overload is picked by stack size, which counts self.
                    // obj:NextRewardDialogOpen(d) gives top 2 and the Etude overload;
                    // obj:NextRewardDialogOpen(d, nil, "x") gives top 4 and the colour overload.
                    int __gen_top = LuaAPI.lua_gettop(L);
                    // Slot 2 must be assignable to EtudeNextRewardData. A top of 2 with any other
                    // object falls through, because the second branch needs a top of 4.
                    if (__gen_top == 2 && translator.Assignable<EventPageEtudeData.EtudeNextRewardData>(L, 2)) {
                    EventPageEtudeData.EtudeNextRewardData eventPageEtudeData = (EventPageEtudeData.EtudeNextRewardData)translator.GetObject(L, 2, typeof(EventPageEtudeData.EtudeNextRewardData));
                    gen_to_be_invoked.NextRewardDialogOpen( eventPageEtudeData );
                    return 0;
                }
                // Each colour slot may be nil or a string. A number in slot 3 or 4 fails this
                // test, so it is rejected rather than coerced to text.
                if (__gen_top == 4 && translator.Assignable<EventPageNextRewardData>(L, 2) && (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 3) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3)) && (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 4) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 4))) {
                    EventPageNextRewardData eventPageNextRewardData = (EventPageNextRewardData)translator.GetObject(L, 2, typeof(EventPageNextRewardData));
                    // lua_tostring turns a nil slot into a null string.
                    string unityColor2 = LuaAPI.lua_tostring(L, 3);
                    string unityColor = LuaAPI.lua_tostring(L, 4);
                    gen_to_be_invoked.NextRewardDialogOpen( eventPageNextRewardData, unityColor2, unityColor );
                    return 0;
                }
                
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no overload matched, for example with three arguments or a data object
            // of the wrong type.
            return LuaAPI.luaL_error(L, "invalid arguments to AppSceneEventPage.NextRewardDialogOpen!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RewardListDialogOpen(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneEventPage gen_to_be_invoked = (AppSceneEventPage)translator.FastGetCSObj(L, 1);
			    // The default tab arrives as a UIDialogRewardListScrollMain.RewardTab enum value
			    // read through translator.Get.
			    UIDialogRewardListScrollMain.RewardTab defaultTab;translator.Get(L, 2, out defaultTab);
                    gen_to_be_invoked.RewardListDialogOpen( defaultTab );

                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_HowToDialogOpen(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneEventPage gen_to_be_invoked = (AppSceneEventPage)translator.FastGetCSObj(L, 1);
                    // HowToDialogOpen takes only self, so any extra Lua arguments are left unread.
                    gen_to_be_invoked.HowToDialogOpen(  );

                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_EventPage(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneEventPage gen_to_be_invoked = (AppSceneEventPage)translator.FastGetCSObj(L, 1);
                // Getters push one value inside the try and return 1 after it. A failure returns
                // through the catch instead, so no half-pushed result is reported.
                translator.Push(L, gen_to_be_invoked.EventPage);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_EventPageSubTutorial(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneEventPage gen_to_be_invoked = (AppSceneEventPage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.EventPageSubTutorial);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_EventId(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneEventPage gen_to_be_invoked = (AppSceneEventPage)translator.FastGetCSObj(L, 1);
                // EventId is pushed with xlua_pushinteger, not through the translator, so Lua
                // receives a plain integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.EventId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MEventObj(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneEventPage gen_to_be_invoked = (AppSceneEventPage)translator.FastGetCSObj(L, 1);
                // Object-valued properties go through translator.Push, which picks the Lua form
                // for the value's type.
                translator.Push(L, gen_to_be_invoked.MEventObj);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MProgramObj(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneEventPage gen_to_be_invoked = (AppSceneEventPage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MProgramObj);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MEventPointRewardObjList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneEventPage gen_to_be_invoked = (AppSceneEventPage)translator.FastGetCSObj(L, 1);
                // The list property is pushed as one value, so Lua gets the collection as a whole,
                // not its elements as separate results.
                translator.Push(L, gen_to_be_invoked.MEventPointRewardObjList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MStoryEventEpisodeObjList(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneEventPage gen_to_be_invoked = (AppSceneEventPage)translator.FastGetCSObj(L, 1);
                // This is the last of the seven getters counted in BeginObjectRegister. A new
                // getter needs its own callback, a RegisterFunc entry and a count update.
                translator.Push(L, gen_to_be_invoked.MStoryEventEpisodeObjList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
		
		
    }
}
