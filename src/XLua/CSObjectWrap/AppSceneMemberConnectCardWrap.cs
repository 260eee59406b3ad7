/*
 * Exposes AppSceneMemberConnectCard to Lua through xLua. __Register fills the instance tables with
 * seven methods and three read-only property getters, and gives the class table a constructor and
 * a constant TagName field. Each callback takes the receiver from stack index 1, converts the
 * remaining arguments by position, calls the C# member, and returns the number of values pushed.
 * C# exceptions are caught and turned into Lua errors. DownloadResource and Init hand their
 * IEnumerator back to Lua, while the other methods return nothing.
 */
using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Holds only static members; the card's state lives in the AppSceneMemberConnectCard instance
    /// passed from Lua.
    /// </summary>
    public class AppSceneMemberConnectCardWrap 
    {
        /// <summary>
        /// Registration runs in two phases: the object tables are finished before the class table
        /// is started, because the negative stack indices refer to the tables that the current
        /// phase pushed.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AppSceneMemberConnectCard);
			// The counts after translator size the tables: no metamethods, seven methods and three
			// getters, matching the registrations below. A setter count of 0 makes every exposed
			// property read-only from Lua.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 3, 0, -1);
			
			// Index -3 is the method table, so these are called on an instance with colon syntax.
			Utils.RegisterFunc(L, -3, "FromNext", _m_FromNext);
			Utils.RegisterFunc(L, -3, "FromJump", _m_FromJump);
			Utils.RegisterFunc(L, -3, "FromBack", _m_FromBack);
			Utils.RegisterFunc(L, -3, "DownloadResource", _m_DownloadResource);
			Utils.RegisterFunc(L, -3, "UnloadResource", _m_UnloadResource);
			Utils.RegisterFunc(L, -3, "Init", _m_Init);
			Utils.RegisterFunc(L, -3, "UpdateStart", _m_UpdateStart);
			
			
			
			
			
			
			// Index -2 is the getter table, so Lua reads card.MemberZoom as a field, and each read
			// calls back into C#.
			Utils.RegisterFunc(L, -2, "MemberZoom", _g_get_MemberZoom);
            Utils.RegisterFunc(L, -2, "MemberZoomItem", _g_get_MemberZoomItem);
            Utils.RegisterFunc(L, -2, "MemberZoomUI", _g_get_MemberZoomUI);
            
			
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class phase registers the constructor and one class field; the zero getter and
            // setter counts mean no static properties are exposed.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			// Stores TagName on the class table as a string value, so Lua reads it without a
			// callback into C#.
			Utils.RegisterObject(L, translator, -4, "TagName", "MemberConnectCard");
			
			
            
			
            
			
            
			
            
			
            
			
			
            
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // The class table is argument 1, so a height of 1 means no constructor arguments;
                // any extra argument leads to the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    AppSceneMemberConnectCard gen_ret = new AppSceneMemberConnectCard();
					translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached only when the height check failed without an exception.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AppSceneMemberConnectCard constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromNext(System.IntPtr L)
        {
            
            
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Argument 1 is the receiver; a receiver of another C# type makes the cast throw,
                // and the catch reports that as a Lua error.
                AppSceneMemberConnectCard gen_to_be_invoked = (AppSceneMemberConnectCard)translator.FastGetCSObj(L, 1);
                // Arguments are read by position: 2 as the ScreenType and 3 as the dictionary of
                // values.
                AppScreen.ScreenType s;translator.Get(L, 2, out s);
                // GetObject converts argument 3 toward the requested dictionary type, and the cast
                // fixes the static type needed for the call.
                Dictionary<string, object> d = (Dictionary<string, object>)translator.GetObject(L, 3, typeof(Dictionary<string, object>));
                
                {
                    
                    gen_to_be_invoked.FromNext( s, d );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromJump(System.IntPtr L)
        {
            
            
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMemberConnectCard gen_to_be_invoked = (AppSceneMemberConnectCard)translator.FastGetCSObj(L, 1);
                // FromJump takes only the ScreenType; any argument past index 2 is ignored.
                AppScreen.ScreenType s;translator.Get(L, 2, out s);
                
                {
                    
                    gen_to_be_invoked.FromJump( s );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromBack(System.IntPtr L)
        {
            
            
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMemberConnectCard gen_to_be_invoked = (AppSceneMemberConnectCard)translator.FastGetCSObj(L, 1);
                // Argument 2 is read as an int index for FromBack.
                int index = LuaDLL.Lua.xlua_tointeger(L, 2);
                
                {
                    
                    gen_to_be_invoked.FromBack( index );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DownloadResource(System.IntPtr L)
        {
            
            
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMemberConnectCard gen_to_be_invoked = (AppSceneMemberConnectCard)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    // PushAny chooses how to push by the object's runtime type. The return of 1
                    // gives Lua the enumerator as its only result.
                    System.Collections.IEnumerator gen_ret = gen_to_be_invoked.DownloadResource(  );
                    translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnloadResource(System.IntPtr L)
        {
            
            
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMemberConnectCard gen_to_be_invoked = (AppSceneMemberConnectCard)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    // Void method, so nothing is pushed and 0 is returned.
                    gen_to_be_invoked.UnloadResource(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L)
        {
            
            
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMemberConnectCard gen_to_be_invoked = (AppSceneMemberConnectCard)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    // As with DownloadResource, the enumerator is only returned here; this
                    // callback does not iterate it.
                    System.Collections.IEnumerator gen_ret = gen_to_be_invoked.Init(  );
                    translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateStart(System.IntPtr L)
        {
            
            
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMemberConnectCard gen_to_be_invoked = (AppSceneMemberConnectCard)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    gen_to_be_invoked.UpdateStart(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MemberZoom(System.IntPtr L)
        {
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Instance getter: argument 1 is the object being indexed, and the property value
                // is pushed as the one result.
                AppSceneMemberConnectCard gen_to_be_invoked = (AppSceneMemberConnectCard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MemberZoom);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MemberZoomItem(System.IntPtr L)
        {
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMemberConnectCard gen_to_be_invoked = (AppSceneMemberConnectCard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MemberZoomItem);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MemberZoomUI(System.IntPtr L)
        {
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMemberConnectCard gen_to_be_invoked = (AppSceneMemberConnectCard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MemberZoomUI);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		
		
    }
}
