/*
 * Exposes MenuJukeboxDialogManager to Lua through xLua. __Register installs five instance methods
 * and a constructor for one Lua state. Each static callback then takes the C# object from stack
 * slot 1, converts the later slots to C# arguments and calls the matching method. Each callback
 * returns the number of values it left on the Lua stack. A C# exception is caught and raised as a
 * Lua error, so it is not thrown on into the Lua runtime.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class MenuJukeboxDialogManagerWrap
    {
        /// <summary>
        /// Runs once per Lua state, before Lua code touches the type. The 5 passed to
        /// BeginObjectRegister matches the five METHOD_IDX registrations below, and the two zeros
        /// match the absence of getters and setters here.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MenuJukeboxDialogManager);
			Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InDialogMusicFilter", _m_InDialogMusicFilter);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InDialogMusicInfo", _m_InDialogMusicInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InDialogMusicDownload", _m_InDialogMusicDownload);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InDialogSetMusic", _m_InDialogSetMusic);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InDialogMusicListScroll", _m_InDialogMusicListScroll);
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

			// Makes __CreateInstance the function Lua runs when it constructs this type from the
			// class table.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			try
			{
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    MenuJukeboxDialogManager gen_ret = new MenuJukeboxDialogManager();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			}
			catch(Exception gen_e)
			{
				// Concatenating the exception calls its ToString, so the Lua error carries the
				// exception type, message and stack trace.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to MenuJukeboxDialogManager constructor!");
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InDialogMusicFilter(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If slot 1 holds an object of another C# type, this cast throws
                // InvalidCastException, and the catch turns it into a Lua error.
                MenuJukeboxDialogManager gen_to_be_invoked = (MenuJukeboxDialogManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    int gen_param_count = LuaAPI.lua_gettop(L);
                    if(gen_param_count == 3&& translator.Assignable<System.Action>(L, 2)&& translator.Assignable<System.Action>(L, 3)) 
                    {
                        System.Action _action = translator.GetDelegate<System.Action>(L, 2);
                        System.Action _callback = translator.GetDelegate<System.Action>(L, 3);
                        
                        gen_to_be_invoked.InDialogMusicFilter( _action, _callback );
                        
                        
                        
                        return 0;
                    }
                    if(gen_param_count == 2&& translator.Assignable<System.Action>(L, 2)) 
                    {
                        System.Action _action = translator.GetDelegate<System.Action>(L, 2);
                        
                        gen_to_be_invoked.InDialogMusicFilter( _action );
                        
                        
                        
                        return 0;
                    }
                    if(gen_param_count == 1) 
                    {
                        
                        gen_to_be_invoked.InDialogMusicFilter(  );
                        
                        
                        
                        return 0;
                    }
                }
                
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to MenuJukeboxDialogManager.InDialogMusicFilter!");
            
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InDialogMusicInfo(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxDialogManager gen_to_be_invoked = (MenuJukeboxDialogManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    int _musicId = LuaAPI.xlua_tointeger(L, 2);
                    int _index = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.InDialogMusicInfo( _musicId, _index );
                    
                    
                    
                    return 0;
                }
                
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InDialogMusicDownload(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxDialogManager gen_to_be_invoked = (MenuJukeboxDialogManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    int _music = LuaAPI.xlua_tointeger(L, 2);
                    System.Action<int, System.Action<bool>> _act = translator.GetDelegate<System.Action<int, System.Action<bool>>>(L, 3);
                    System.Action _on_finish = translator.GetDelegate<System.Action>(L, 4);
                    System.Action<int> _on_next = translator.GetDelegate<System.Action<int>>(L, 5);
                    
                    gen_to_be_invoked.InDialogMusicDownload( _music, _act, _on_finish, _on_next );
                    
                    
                    
                    return 0;
                }
                
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InDialogSetMusic(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxDialogManager gen_to_be_invoked = (MenuJukeboxDialogManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    System.Action _cb = translator.GetDelegate<System.Action>(L, 2);
                    
                    gen_to_be_invoked.InDialogSetMusic( _cb );
                    
                    
                    
                    return 0;
                }
                
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InDialogMusicListScroll(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxDialogManager gen_to_be_invoked = (MenuJukeboxDialogManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    System.Action<int> _on_next = translator.GetDelegate<System.Action<int>>(L, 2);
                    
                    gen_to_be_invoked.InDialogMusicListScroll( _on_next );
                    
                    
                    
                    return 0;
                }
                
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
    }
}
