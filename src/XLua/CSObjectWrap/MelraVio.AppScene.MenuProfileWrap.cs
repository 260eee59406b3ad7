/*
 * Exposes AppSceneMenuProfile to Lua. __Register gives instances seven callable methods and three
 * read-only fields, then builds a class table holding a constructor and a TagName constant. Each
 * callback finds the ObjectTranslator for the calling Lua state, takes the receiver from stack
 * slot 1 and reads arguments from the slots after it. It then calls or reads the C# member and
 * returns the number of values it pushed. A C# exception becomes a Lua error carrying the
 * exception text.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Only static callbacks and registration live here; the empty constructor holds no state.
    /// </summary>
    public class AppSceneMenuProfileWrap 
    {
        public AppSceneMenuProfileWrap()
        {
            
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(AppSceneMenuProfile);
            
            // The 7 and the 3 size the method and getter tables to match the seven -3
            // registrations and the three -2 getters below. The zero setter count means none of
            // the three fields can be assigned through this wrapper.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 3, 0, -1);
            
            Utils.RegisterFunc(L, -3, "FromNext", _m_FromNext);
            Utils.RegisterFunc(L, -3, "FromJump", _m_FromJump);
            Utils.RegisterFunc(L, -3, "FromBack", _m_FromBack);
            Utils.RegisterFunc(L, -3, "DownloadResource", _m_DownloadResource);
            Utils.RegisterFunc(L, -3, "UnloadResource", _m_UnloadResource);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -3, "UpdateStart", _m_UpdateStart);
            
			
			// Profile is pushed through the translator, so Lua gets a handle to the C# object
			// rather than a copy of its contents.
			Utils.RegisterFunc(L, -2, "Profile", _g_get_Profile);
            // The two title-plate paths are read on each access through lua_pushstring, so Lua
            // gets the current string as a Lua string value.
            Utils.RegisterFunc(L, -2, "PathTitlePlate", _g_get_PathTitlePlate);
            Utils.RegisterFunc(L, -2, "PathTitlePlate02", _g_get_PathTitlePlate02);
            
			
			Utils.EndObjectRegister(type, L, translator, null
			, null, null, null, null);
		    // The class table is sized for its constructor path and the single TagName constant.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			// TagName is copied into the class table once at registration as a Lua string.
			Utils.RegisterObject(L, translator, -4, "TagName", "Profile");
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Lua passes the class table in slot 1 when calling it as a constructor, so a top of
        /// exactly 1 means no arguments were given. Any other count hits the invalid-arguments
        /// error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    AppSceneMenuProfile gen_ret = new AppSceneMenuProfile();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception e)
            {
                // luaL_error raises a Lua error and does not come back, so this return only
                // satisfies the signature.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to AppSceneMenuProfile constructor!");
        }
        
        
        /// <summary>
        /// Slot 1 is the profile receiver, slot 2 the ScreenType read by translator.Get, and slot 3
        /// the argument dictionary converted by GetObject. FromNext returns nothing, so neither
        /// does the callback.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromNext(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMenuProfile gen_to_be_invoked = (AppSceneMenuProfile)translator.FastGetCSObj(L, 1);
                AppScreen.ScreenType screenType;translator.Get(L, 2, out screenType);
				System.Collections.Generic.Dictionary<string, object> args = (System.Collections.Generic.Dictionary<string, object>)translator.GetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, object>));
                gen_to_be_invoked.FromNext( screenType, args );
                
                
                
                return 0;
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromJump(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMenuProfile gen_to_be_invoked = (AppSceneMenuProfile)translator.FastGetCSObj(L, 1);
                // Only the screen type is read; any third argument Lua passes is ignored.
                AppScreen.ScreenType screenType;translator.Get(L, 2, out screenType);
                gen_to_be_invoked.FromJump( screenType );
                
                
                
                return 0;
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromBack(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMenuProfile gen_to_be_invoked = (AppSceneMenuProfile)translator.FastGetCSObj(L, 1);
                // The FromBack argument is taken from slot 2 as a Lua integer and passed as an
                // Int32.
                System.Int32 value = LuaAPI.xlua_tointeger(L, 2);
                gen_to_be_invoked.FromBack( value );
                
                
                
                return 0;
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DownloadResource(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMenuProfile gen_to_be_invoked = (AppSceneMenuProfile)translator.FastGetCSObj(L, 1);
                // The IEnumerator is pushed as an object for Lua to drive; this wrapper does not
                // step it.
                System.Collections.IEnumerator gen_ret = gen_to_be_invoked.DownloadResource(  );
                translator.PushAny(L, gen_ret);
                    
                
                
                return 1;
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnloadResource(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMenuProfile gen_to_be_invoked = (AppSceneMenuProfile)translator.FastGetCSObj(L, 1);
                // UnloadResource takes only the receiver and yields no result.
                gen_to_be_invoked.UnloadResource(  );
                
                
                
                return 0;
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMenuProfile gen_to_be_invoked = (AppSceneMenuProfile)translator.FastGetCSObj(L, 1);
                // Init likewise returns an IEnumerator that becomes the single Lua result.
                System.Collections.IEnumerator gen_ret = gen_to_be_invoked.Init(  );
                translator.PushAny(L, gen_ret);
                    
                
                
                return 1;
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateStart(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMenuProfile gen_to_be_invoked = (AppSceneMenuProfile)translator.FastGetCSObj(L, 1);
                // UpdateStart has no arguments beyond the receiver and no result.
                gen_to_be_invoked.UpdateStart(  );
                
                
                
                return 0;
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
        }
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Push happens inside the try and return 1 after it, so the pushed Profile is the one
        /// result. An exception exits through luaL_error before that.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Profile(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMenuProfile gen_to_be_invoked = (AppSceneMenuProfile)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Profile);
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PathTitlePlate(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMenuProfile gen_to_be_invoked = (AppSceneMenuProfile)translator.FastGetCSObj(L, 1);
                // Unlike the Profile getter, the string is pushed with lua_pushstring directly, so
                // Lua receives a Lua string, not a wrapped C# object.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.PathTitlePlate);
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PathTitlePlate02(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMenuProfile gen_to_be_invoked = (AppSceneMenuProfile)translator.FastGetCSObj(L, 1);
                // Same path as PathTitlePlate, reading the PathTitlePlate02 field on the receiver
                // in slot 1.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.PathTitlePlate02);
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
            
        }
        
        
      
		
		
		
		
		
    }
}
