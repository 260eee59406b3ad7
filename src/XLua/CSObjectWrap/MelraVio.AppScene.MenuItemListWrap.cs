/*
 * Exposes AppSceneMenuItemList to Lua. __Register fills an instance method table with seven
 * callable methods and a getter table with one readable field, then builds a class table holding
 * the constructor and a TagName constant. Each callback finds the ObjectTranslator for the calling
 * Lua state and reads the receiver from stack slot 1 and any arguments from the slots after it. It
 * then calls the C# member and returns the number of values it pushed. A C# exception thrown
 * anywhere in a callback is turned into a Lua error carrying the exception text.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Holds only static callbacks and the registration routine, so the empty public constructor
    /// has no effect; all state lives in the AppSceneMenuItemList objects that Lua holds.
    /// </summary>
    public class AppSceneMenuItemListWrap 
    {
        public AppSceneMenuItemListWrap()
        {
            
        }
        /// <summary>
        /// Registration pushes tables in two phases. After BeginObjectRegister, the method table
        /// sits at -3 and the getter table at -2. After BeginClassRegister, the class table sits at
        /// -4. Every RegisterFunc or RegisterObject call must therefore stay between its Begin and
        /// End call, with nothing else pushed in between, or the negative indices would land on the
        /// wrong table.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(AppSceneMenuItemList);
            
            // The 7 and the 1 size the method and getter tables and match the seven -3 and one -2
            // registrations below, so keep them in step when members are added or removed.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 1, 0, -1);
            
            Utils.RegisterFunc(L, -3, "FromNext", _m_FromNext);
            Utils.RegisterFunc(L, -3, "FromJump", _m_FromJump);
            Utils.RegisterFunc(L, -3, "FromBack", _m_FromBack);
            Utils.RegisterFunc(L, -3, "DownloadResource", _m_DownloadResource);
            Utils.RegisterFunc(L, -3, "UnloadResource", _m_UnloadResource);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -3, "UpdateStart", _m_UpdateStart);
            
			
			// Going into the getter table means Lua reads menuItemList as a field rather than
			// calling it; no setter is registered for it.
			Utils.RegisterFunc(L, -2, "menuItemList", _g_get_menuItemList);
            
			
			Utils.EndObjectRegister(type, L, translator, null
			, null, null, null, null);
		    // __CreateInstance becomes what Lua runs when it calls the class table as a
		    // constructor.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			// TagName is stored in the class table as a Lua string at registration, so reading it
			// from Lua does not call back into C#.
			Utils.RegisterObject(L, translator, -4, "TagName", "MenuItemList");
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// When Lua calls the class table, the table itself arrives in slot 1, so a stack top of
        /// exactly 1 means a call with no arguments. Any extra argument falls through to the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    AppSceneMenuItemList gen_ret = new AppSceneMenuItemList();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception e)
            {
                // luaL_error raises a Lua error instead of returning normally, so the int returned
                // here only satisfies the callback signature.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to AppSceneMenuItemList constructor!");
        }
        
        
        /// <summary>
        /// Called with colon syntax: slot 1 is the receiver, slot 2 the ScreenType enum and slot 3
        /// the argument dictionary. GetObject converts whatever Lua value sits in slot 3 to that
        /// dictionary type. It returns 0 because FromNext gives Lua no value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromNext(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMenuItemList gen_to_be_invoked = (AppSceneMenuItemList)translator.FastGetCSObj(L, 1);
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
                AppSceneMenuItemList gen_to_be_invoked = (AppSceneMenuItemList)translator.FastGetCSObj(L, 1);
                // FromJump takes only the screen type, so slot 3 is not read even if Lua passes
                // it.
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
                AppSceneMenuItemList gen_to_be_invoked = (AppSceneMenuItemList)translator.FastGetCSObj(L, 1);
                // The FromBack argument is read from slot 2 as a Lua integer and passed on as an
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
                AppSceneMenuItemList gen_to_be_invoked = (AppSceneMenuItemList)translator.FastGetCSObj(L, 1);
                // PushAny hands the returned enumerator object to Lua, which is then responsible
                // for stepping or starting it; this wrapper does not advance it.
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
                AppSceneMenuItemList gen_to_be_invoked = (AppSceneMenuItemList)translator.FastGetCSObj(L, 1);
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
                AppSceneMenuItemList gen_to_be_invoked = (AppSceneMenuItemList)translator.FastGetCSObj(L, 1);
                // Init follows the DownloadResource pattern: one result, the IEnumerator, pushed
                // for Lua to drive.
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
                AppSceneMenuItemList gen_to_be_invoked = (AppSceneMenuItemList)translator.FastGetCSObj(L, 1);
                // UpdateStart takes no arguments beyond the receiver and pushes nothing, hence the
                // 0 result count.
                gen_to_be_invoked.UpdateStart(  );
                
                
                
                return 0;
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
        }
        
        
        
        
        
        /// <summary>
        /// Push runs inside the try and the single return 1 comes after it, so the pushed
        /// menuItemList is the lone result. On an exception, the error path leaves before that
        /// return is reached.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_menuItemList(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMenuItemList gen_to_be_invoked = (AppSceneMenuItemList)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.menuItemList);
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
            
        }
        
        
        
      
		
		
		
		
		
    }
}
