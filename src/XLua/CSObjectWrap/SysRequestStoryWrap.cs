/*
 * Exposes the five static SysRequestStory requests to Lua and rejects construction from Lua. Each
 * function reads ints by position, with the enStatusCode callback placed last, and calls the
 * SysRequestStory method of the same name. Main, Backstage and Event share the layout (episode,
 * difficulty, callback). Crossbackstage drops the difficulty, and Eventopen passes _selectid in
 * its place. No function returns a value to Lua, and C# exceptions become Lua errors carrying the
 * exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class SysRequestStoryWrap 
    {
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                
				// luaL_error does not return normally, so construction from Lua always ends in
				// this error.
				return LuaAPI.luaL_error(L, "SysRequestStory does not have a constructor!");
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(SysRequestStory);
			
			
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, 
			    null);
			
			// The count 6 is one above the five functions registered below.
			Utils.BeginClassRegister(type, L, __CreateInstance, 6, 0, 0);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Main", Main_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Crossbackstage", Crossbackstage_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Backstage", Backstage_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Event", Event_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Eventopen", Eventopen_xlua_st_);
			Utils.EndClassRegister(type, L, translator);
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int Main_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                // Reads stack positions 1 to 3: SysRequestStory.Main(3, 1, fn) passes episode 3,
                // difficulty 1 and callback fn.
                int _episodeID = LuaAPI.xlua_tointeger(L, 1);
                int _difficulty = LuaAPI.xlua_tointeger(L, 2);
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 3);
                
                SysRequestStory.Main( _episodeID, _difficulty, _onFinished );
                
                
                
                // Nothing is pushed, so the Lua call returns no values.
                return 0;
            } catch(System.Exception e) {
                // This catch turns failures in both the argument reads and Main into a Lua error.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int Crossbackstage_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                // Crossbackstage has no difficulty argument, so its callback sits at position 2
                // instead of 3.
                int _episodeID = LuaAPI.xlua_tointeger(L, 1);
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                
                SysRequestStory.Crossbackstage( _episodeID, _onFinished );
                
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int Backstage_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                // Backstage reads the same three positions as Main.
                int _episodeID = LuaAPI.xlua_tointeger(L, 1);
                int _difficulty = LuaAPI.xlua_tointeger(L, 2);
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 3);
                
                SysRequestStory.Backstage( _episodeID, _difficulty, _onFinished );
            
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int Event_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                // Event reads the same episode, difficulty and callback positions as Main.
                int _episodeID = LuaAPI.xlua_tointeger(L, 1);
                int _difficulty = LuaAPI.xlua_tointeger(L, 2);
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 3);
                
                SysRequestStory.Event( _episodeID, _difficulty, _onFinished );
                
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int Eventopen_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                int _episodeID = LuaAPI.xlua_tointeger(L, 1);
                // Position 2 here holds _selectid, not a difficulty; it is forwarded to Eventopen
                // unchanged.
                int _selectid = LuaAPI.xlua_tointeger(L, 2);
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 3);
                
                SysRequestStory.Eventopen( _episodeID, _selectid, _onFinished );
                
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
		
		
    }
}
