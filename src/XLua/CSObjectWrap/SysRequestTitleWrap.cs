/*
 * Exposes three static SysRequestTitle requests to Lua and rejects construction from Lua.
 * Equipment, Reward and Get each forward positional arguments to the method of the same name and
 * report back only through an enStatusCode callback. Equipment is the only one with a nullable
 * argument, so it reads that argument through the translator rather than as a plain integer.
 * Exceptions become Lua errors carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class SysRequestTitleWrap 
    {
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                
				return LuaAPI.luaL_error(L, "SysRequestTitle does not have a constructor!");
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(SysRequestTitle);
			
			
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, 
			    null);
			
			// The count 4 is one above the three functions registered below.
			Utils.BeginClassRegister(type, L, __CreateInstance, 4, 0, 0);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Equipment", Equipment_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Reward", Reward_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Get", Get_xlua_st_);
			Utils.EndClassRegister(type, L, translator);
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int Equipment_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                int _titleId = LuaAPI.xlua_tointeger(L, 1);
                // The parameter is int?, so it is read with translator.Get instead of
                // xlua_tointeger, leaving the conversion of the Lua value to the translator's
                // nullable overload.
                int? _equipTitleId;translator.Get(L, 2, out _equipTitleId);
                // The callback stays at position 3 whatever value was passed for the equipped
                // title.
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 3);
                
                SysRequestTitle.Equipment( _titleId, _equipTitleId, _onFinished );
                
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int Reward_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                // Reward reads the title id at position 1 and the callback at 2.
                int _titleId = LuaAPI.xlua_tointeger(L, 1);
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                
                SysRequestTitle.Reward( _titleId, _onFinished );
                
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int Get_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                // Get is only the Lua key of this static function; it reads just the callback at
                // position 1 and returns nothing.
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                
                SysRequestTitle.Get( _onFinished );
                
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
		
		
    }
}
