/*
 * Exposes AppSceneMenuAlbum to Lua through xLua, so Lua scripts can create the object, call its
 * seven methods and read three of its properties. __Register fills the object's method and getter
 * tables and the class table, and binds each name to one of the static callbacks below. Each
 * callback finds the ObjectTranslator for the Lua state and takes the C# instance from stack slot
 * 1, so Lua must call with colon syntax (obj:Init()). It then reads any arguments from slot 2
 * onward, calls the real member and returns how many values it pushed back to Lua. Any C#
 * exception becomes a Lua error.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class AppSceneMenuAlbumWrap
    {
        public AppSceneMenuAlbumWrap() {
        }
        /// <summary>
        /// Must run once per Lua state before Lua uses the type, because it looks up the translator
        /// for L and writes into the tables that xLua builds for AppSceneMenuAlbum.
        /// </summary>
        public static void __Register(System.IntPtr L) {
            ObjectTranslator cs = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(AppSceneMenuAlbum);
            // The counts 0, 7, 3, 0 match the registrations that follow: no metamethods, seven
            // methods, three getters and no setters. So Lua can read Album, UserData and
            // MasterData but has no setter registered for them.
            Utils.BeginObjectRegister(type, L, cs, 0, 7, 3, 0, -1);
            // Methods go to the table at stack index -3, the method table opened by
            // BeginObjectRegister.
            Utils.RegisterFunc(L, -3, "FromNext", (XLua.LuaDLL.lua_CSFunction)_m_FromNext);
            Utils.RegisterFunc(L, -3, "FromJump", (XLua.LuaDLL.lua_CSFunction)_m_FromJump);
            Utils.RegisterFunc(L, -3, "FromBack", (XLua.LuaDLL.lua_CSFunction)_m_FromBack);
            Utils.RegisterFunc(L, -3, "DownloadResource", (XLua.LuaDLL.lua_CSFunction)_m_DownloadResource);
            Utils.RegisterFunc(L, -3, "UnloadResource", (XLua.LuaDLL.lua_CSFunction)_m_UnloadResource);
            Utils.RegisterFunc(L, -3, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init);
            Utils.RegisterFunc(L, -3, "UpdateStart", (XLua.LuaDLL.lua_CSFunction)_m_UpdateStart);

            // Property getters go to the table at -2, kept apart from methods so that obj.Album
            // reads a value instead of returning a function.
            Utils.RegisterFunc(L, -2, "Album", (XLua.LuaDLL.lua_CSFunction)_g_get_Album);
            Utils.RegisterFunc(L, -2, "UserData", (XLua.LuaDLL.lua_CSFunction)_g_get_UserData);
            Utils.RegisterFunc(L, -2, "MasterData", (XLua.LuaDLL.lua_CSFunction)_g_get_MasterData);

            // Passes null for the remaining hooks, so only the tables filled above are in place
            // for instances.
            Utils.EndObjectRegister(type, L, cs, null, null,
                null, null, null);

            // Opens the class table and makes __CreateInstance the constructor that Lua reaches
            // when it calls the class.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            // Adds a constant TagName with the string value "Album" to the class table, so Lua can
            // read it without an instance.
            Utils.RegisterObject(L, cs, -4, "TagName", "Album");
            Utils.EndClassRegister(type, L, cs);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L) {
            
            try {
                ObjectTranslator cs = ObjectTranslatorPool.Instance.Find(L);
                // A stack depth of exactly 1 means Lua passed no constructor arguments, which
                // matches the only constructor bound here. Any other count falls through to the
                // "invalid arguments" error below.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    var gen_ret = new AppSceneMenuAlbum();
                    // Returns the new object to Lua as one value, hence the 1.
                    cs.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The full exception text, stack trace included, is sent to Lua as an error, so
                // the failure appears on the Lua side rather than crashing the host.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to AppSceneMenuAlbum constructor!");
            
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromNext(System.IntPtr L) {
            try {
    			ObjectTranslator cs = ObjectTranslatorPool.Instance.Find(L);
    			// Slot 1 holds the object the method is called on, and the arguments start at slot
    			// 2.
    			AppSceneMenuAlbum gen_to_be_invoked = (AppSceneMenuAlbum)cs.FastGetCSObj(L, 1);
            
			
                {
                    // Reads the enum value at slot 2 through the translator, which turns the Lua
                    // value into AppScreen.ScreenType.
                    AppScreen.ScreenType _screen;cs.Get(L, 2, out _screen);
                    // The third Lua argument must convert to Dictionary<string, object>. The cast
                    // makes the target type explicit because GetObject returns object.
                    System.Collections.Generic.Dictionary<string, object> _userData = (System.Collections.Generic.Dictionary<string, object>)cs.GetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, object>));
                    
                    gen_to_be_invoked.FromNext( _screen, _userData );
                    
                    
                    
                    // FromNext returns nothing, so no values are pushed and the count is 0.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromJump(System.IntPtr L) {
            try {
    			ObjectTranslator cs = ObjectTranslatorPool.Instance.Find(L);
    			AppSceneMenuAlbum gen_to_be_invoked = (AppSceneMenuAlbum)cs.FastGetCSObj(L, 1);
            
			
                {
                    // FromJump takes only the screen, so any extra Lua arguments are not read.
                    AppScreen.ScreenType _screen;cs.Get(L, 2, out _screen);
                    
                    gen_to_be_invoked.FromJump( _screen );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromBack(System.IntPtr L) {
            try {
    			ObjectTranslator cs = ObjectTranslatorPool.Instance.Find(L);
    			AppSceneMenuAlbum gen_to_be_invoked = (AppSceneMenuAlbum)cs.FastGetCSObj(L, 1);
            
			
                {
                    // Reads slot 2 as an integer. For example, obj:FromBack(3) passes 3 as _page.
                    int _page = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.FromBack( _page );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DownloadResource(System.IntPtr L) {
            try {
    			ObjectTranslator cs = ObjectTranslatorPool.Instance.Find(L);
    			AppSceneMenuAlbum gen_to_be_invoked = (AppSceneMenuAlbum)cs.FastGetCSObj(L, 1);
            
			
                {
                    
                    
                        // PushAny picks how to push the result from its runtime type, so this
                        // wrapper does not need to know the static return type.
                        var gen_ret = gen_to_be_invoked.DownloadResource(  );
                        cs.PushAny(L, gen_ret);
                    
                    
                    
                    // One result goes back to Lua, namely the value returned by DownloadResource.
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnloadResource(System.IntPtr L) {
            try {
    			ObjectTranslator cs = ObjectTranslatorPool.Instance.Find(L);
    			AppSceneMenuAlbum gen_to_be_invoked = (AppSceneMenuAlbum)cs.FastGetCSObj(L, 1);
            
			
                {
                    
                    // UnloadResource takes no arguments and returns nothing, so the wrapper only
                    // forwards the call.
                    gen_to_be_invoked.UnloadResource(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L) {
            try {
    			ObjectTranslator cs = ObjectTranslatorPool.Instance.Find(L);
    			AppSceneMenuAlbum gen_to_be_invoked = (AppSceneMenuAlbum)cs.FastGetCSObj(L, 1);
            
			
                {
                    
                    
                        // Init's result is handed to Lua the same way as DownloadResource's, as a
                        // single value.
                        var gen_ret = gen_to_be_invoked.Init(  );
                        cs.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateStart(System.IntPtr L) {
            try {
    			ObjectTranslator cs = ObjectTranslatorPool.Instance.Find(L);
    			AppSceneMenuAlbum gen_to_be_invoked = (AppSceneMenuAlbum)cs.FastGetCSObj(L, 1);
            
			
                {
                    
                    // Like UnloadResource, this only forwards the call and returns no values.
                    gen_to_be_invoked.UpdateStart(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        

        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Album(System.IntPtr L) {
            try {
                ObjectTranslator cs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMenuAlbum gen_to_be_invoked = (AppSceneMenuAlbum)cs.FastGetCSObj(L, 1);
                    // The getter ignores other stack slots and pushes the current Album value of
                    // the instance.
                    cs.Push(L, gen_to_be_invoked.Album);
                } catch (System.Exception gen_e) {
                    return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
            // Reached only when no exception was thrown, and reports the single pushed value.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UserData(System.IntPtr L) {
            try {
                ObjectTranslator cs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMenuAlbum gen_to_be_invoked = (AppSceneMenuAlbum)cs.FastGetCSObj(L, 1);
                    // Pushes UserData as it is when read, so Lua gets whatever the instance holds
                    // at that moment.
                    cs.Push(L, gen_to_be_invoked.UserData);
                } catch (System.Exception gen_e) {
                    return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MasterData(System.IntPtr L) {
            try {
                ObjectTranslator cs = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMenuAlbum gen_to_be_invoked = (AppSceneMenuAlbum)cs.FastGetCSObj(L, 1);
                    // Same pattern as the other getters: find the instance at slot 1, push
                    // MasterData and report one result.
                    cs.Push(L, gen_to_be_invoked.MasterData);
                } catch (System.Exception gen_e) {
                    return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
            return 1;
        }
    }
}
