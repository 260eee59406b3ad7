/*
 * Exposes AppSceneMenuJukebox to Lua. It registers seven instance methods for a Lua-held jukebox
 * object, plus a class table with a constructor, two static functions and ten string constants.
 * Instance callbacks read the receiver from stack slot 1 and arguments from the slots after it.
 * The static callbacks have no receiver, so their arguments start at slot 1. Every callback calls
 * the C# member and returns the number of values it pushed. A C# exception is turned into a Lua
 * error carrying the exception text.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Stateless holder of static callbacks; the empty constructor is never needed to reach them.
    /// </summary>
    public class AppSceneMenuJukeboxWrap 
    {
        public AppSceneMenuJukeboxWrap()
        {
            
        }
        /// <summary>
        /// As in the other menu wrappers, each Begin call pushes its tables. Instance methods go to
        /// the method table at -3 and class members to the class table at -4, so registrations must
        /// stay inside their Begin and End pair.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(AppSceneMenuJukebox);
            
            // The two zeros after 7 size an empty getter and setter table: this type exposes no
            // instance fields to Lua, only the seven methods registered at -3.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 0, 0, -1);
            
            Utils.RegisterFunc(L, -3, "FromNext", _m_FromNext);
            Utils.RegisterFunc(L, -3, "FromJump", _m_FromJump);
            Utils.RegisterFunc(L, -3, "FromBack", _m_FromBack);
            Utils.RegisterFunc(L, -3, "DownloadResource", _m_DownloadResource);
            Utils.RegisterFunc(L, -3, "UnloadResource", _m_UnloadResource);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -3, "UpdateStart", _m_UpdateStart);
            
			
			
			
			Utils.EndObjectRegister(type, L, translator, null
			, null, null, null, null);
		    // The 13 sizes the class table for the entries added below: the constructor path, two
		    // static functions and ten constants.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 13, 0, 0);
			
			// Registered at -4, so Lua calls it on the class table with a dot
			// (AppSceneMenuJukebox.GetJacketTextue(id)) and without an instance.
			Utils.RegisterFunc(L, -4, "GetJacketTextue", _m_GetJacketTextue_xlua_st_);
            // ConsistencyJukeBoxSaveData is also a class-level function; its wrapper reads no
            // arguments.
            Utils.RegisterFunc(L, -4, "ConsistencyJukeBoxSaveData", _m_ConsistencyJukeBoxSaveData_xlua_st_);
			
			
			
			// The following strings are written into the class table once, at registration, so Lua
			// reads them as plain values and later changes on the C# side are not reflected there.
			Utils.RegisterObject(L, translator, -4, "TagName", "Jukebox");
			// Asset path constants; Lua code reads them by name from the class table.
			Utils.RegisterObject(L, translator, -4, "PathJukeboxItem", "Prefab/UI/Menu/Menu_Jukebox_Item.prefab");
			Utils.RegisterObject(L, translator, -4, "PathMusicInfo", "Prefab/UI/Menu/DialogContW_MusicInfo.prefab");
			Utils.RegisterObject(L, translator, -4, "PathDialogContMText", "Prefab/UI/Dialog/DialogContM_Text.prefab");
			Utils.RegisterObject(L, translator, -4, "PathDialogContLsSetMusic", "Prefab/UI/Menu/DialogContL_SetMusic.prefab");
			Utils.RegisterObject(L, translator, -4, "PathDialogContWMusicListScroll", "Prefab/UI/Menu/DialogContW_MusicList_Scroll.prefab");
			Utils.RegisterObject(L, translator, -4, "PathDialogContWMusicListItem", "Prefab/UI/Menu/DialogContW_MusicList_Item.prefab");
			Utils.RegisterObject(L, translator, -4, "PathDialogContMFilterBtn6", "Prefab/UI/Dialog/DialogContM_FilterBtn6.prefab");
			Utils.RegisterObject(L, translator, -4, "PathImgIsuke", "Img/Chr20/Chr20_041_001.png");
			// naviCueName is stored as the string shown, not as a number, so Lua comparisons
			// against it must use a string.
			Utils.RegisterObject(L, translator, -4, "naviCueName", "6");
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // Slot 1 holds the class table when Lua calls it as a constructor, so a top of 1
                // means no constructor arguments. Anything else reports invalid arguments.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    AppSceneMenuJukebox gen_ret = new AppSceneMenuJukebox();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when the argument-count check fails; luaL_error raises rather than
            // returns, so the int is nominal.
            return LuaAPI.luaL_error(L, "invalid arguments to AppSceneMenuJukebox constructor!");
        }
        
        
        /// <summary>
        /// Slot 1 is the jukebox receiver, slot 2 the ScreenType, converted by translator.Get, and
        /// slot 3 the dictionary, which GetObject converts from the Lua value there. There is no
        /// result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromNext(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMenuJukebox gen_to_be_invoked = (AppSceneMenuJukebox)translator.FastGetCSObj(L, 1);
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
                AppSceneMenuJukebox gen_to_be_invoked = (AppSceneMenuJukebox)translator.FastGetCSObj(L, 1);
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
                AppSceneMenuJukebox gen_to_be_invoked = (AppSceneMenuJukebox)translator.FastGetCSObj(L, 1);
                // The FromBack argument comes from slot 2 as a Lua integer passed on as an Int32.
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
                AppSceneMenuJukebox gen_to_be_invoked = (AppSceneMenuJukebox)translator.FastGetCSObj(L, 1);
                // The returned IEnumerator is pushed as an object; Lua must step or start it
                // itself, and this call does not advance it.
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
                AppSceneMenuJukebox gen_to_be_invoked = (AppSceneMenuJukebox)translator.FastGetCSObj(L, 1);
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
                AppSceneMenuJukebox gen_to_be_invoked = (AppSceneMenuJukebox)translator.FastGetCSObj(L, 1);
                // Same shape as DownloadResource: the single result is the enumerator that Init
                // returns.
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
                AppSceneMenuJukebox gen_to_be_invoked = (AppSceneMenuJukebox)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.UpdateStart(  );
                
                
                
                return 0;
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
        }
        
        
        
        
        
        
        
        
        /// <summary>
        /// The static wrapper reads the id from slot 1, because no receiver precedes it. It pushes
        /// the Texture GetJacketTextue returns through the translator as one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetJacketTextue_xlua_st_(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // A Lua number in slot 1 becomes the Int32 id; for example, GetJacketTextue(5)
                // passes 5.
                System.Int32 id = LuaAPI.xlua_tointeger(L, 1);
                
                    UnityEngine.Texture gen_ret = AppSceneMenuJukebox.GetJacketTextue( id );
                    translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
        }
        
        /// <summary>
        /// Takes no Lua arguments and pushes nothing, so it returns 0 whatever the stack holds;
        /// unlike the other callbacks, it never needs the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ConsistencyJukeBoxSaveData_xlua_st_(IntPtr L)
        {
            try {
                
                
                    AppSceneMenuJukebox.ConsistencyJukeBoxSaveData(  );
                    
                
                
                
                return 0;
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
        }
        
        
        
      
		
		
		
		
		
    }
}
