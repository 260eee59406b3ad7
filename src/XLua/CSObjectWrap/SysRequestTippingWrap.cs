/*
 * Exposes SysRequestTipping's static Change request to Lua and rejects construction from Lua.
 * Change reads two ints and an enStatusCode callback by position, forwards them, and returns
 * nothing to Lua. Any C# exception is reported as a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class SysRequestTippingWrap 
    {
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                
				return LuaAPI.luaL_error(L, "SysRequestTipping does not have a constructor!");
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(SysRequestTipping);
			
			
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, 
			    null);
			
			// The count 2 is one above the single function registered below.
			Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Change", Change_xlua_st_);
			Utils.EndClassRegister(type, L, translator);
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int Change_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                // Position 1 holds _scId and position 2 holds _vectory; both are read as ints and
                // passed on unchanged.
                int _scId = LuaAPI.xlua_tointeger(L, 1);
                int _vectory = LuaAPI.xlua_tointeger(L, 2);
                // The callback at position 3 is the only route by which the request's status
                // reaches Lua.
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 3);
                
                SysRequestTipping.Change( _scId, _vectory, _onFinished );
                
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
		
		
    }
}
