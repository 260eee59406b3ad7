/*
 * Exposes four static SysRequestInfo operations to Lua via xLua. __Register sets up an empty
 * instance side and a class table holding the static functions. Each wrapper converts positional
 * Lua arguments, invokes the C# method and returns zero values. Results are delivered to the
 * enStatusCode callback, and any exception surfaces as a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class SysRequestInfoWrap
    {
        
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SysRequestInfo);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            
			
			// The constructor slot points at __CreateInstance, which always raises an error, so
			// only the static functions below are usable.
			Utils.BeginClassRegister(type, L, __CreateInstance, 5, 0, 0);
			
            Utils.RegisterFunc(L, -4, "Config", _m_Config_xlua_st_);
            Utils.RegisterFunc(L, -4, "Basic", _m_Basic_xlua_st_);
            Utils.RegisterFunc(L, -4, "Low", _m_Low_xlua_st_);
            Utils.RegisterFunc(L, -4, "Friend", _m_Friend_xlua_st_);
			Utils.EndClassRegister(type, L, translator);
		}

        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
			// Constructing SysRequestInfo from Lua always fails with this message.
			return LuaAPI.luaL_error(L, "SysRequestInfo does not have a constructor!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Config_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Config, Basic and Low share this shape: the callback at position 1, no other
                // arguments, and no checks before conversion.
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                
                SysRequestInfo.Config( _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Basic_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                
                SysRequestInfo.Basic( _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Low_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                
                SysRequestInfo.Low( _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Friend_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Lua truthiness applies here. Nil and false give false, and anything else,
                // including 0 or an empty string, gives true.
                bool _Ver = LuaAPI.lua_toboolean(L, 1);
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                
                // The flag comes first and the callback second.
                SysRequestInfo.Friend( _Ver, _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
	}
}
