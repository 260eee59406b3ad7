/*
 * Binds SysRequestHandover's static operations into Lua through xLua. __Register creates the class
 * table and attaches seven static functions. Each wrapper pulls its arguments from fixed stack
 * positions and calls the C# method. It returns nothing to Lua, so the script learns the result
 * from its enStatusCode callback. Exceptions become Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class SysRequestHandoverWrap
    {
        
		/// <summary>
		/// The object phase registers nothing because no instance members are exposed. The class
		/// phase then attaches the static functions between BeginClassRegister and
		/// EndClassRegister.
		/// </summary>
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SysRequestHandover);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            
			
			// The constructor slot is __CreateInstance, which always errors, so Lua code can only
			// call the static functions.
			Utils.BeginClassRegister(type, L, __CreateInstance, 8, 0, 0);
			
            // Each name is bound on the class table at stack index -4 that BeginClassRegister set
            // up.
            Utils.RegisterFunc(L, -4, "Confirmation", _m_Confirmation_xlua_st_);
            Utils.RegisterFunc(L, -4, "Publication", _m_Publication_xlua_st_);
            Utils.RegisterFunc(L, -4, "Check", _m_Check_xlua_st_);
            Utils.RegisterFunc(L, -4, "SnsChange", _m_SnsChange_xlua_st_);
            Utils.RegisterFunc(L, -4, "SnsCancel", _m_SnsCancel_xlua_st_);
            Utils.RegisterFunc(L, -4, "Register", _m_Register_xlua_st_);
            Utils.RegisterFunc(L, -4, "SnsRegister", _m_SnsRegister_xlua_st_);
			Utils.EndClassRegister(type, L, translator);
		}

        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
			// A Lua call of SysRequestHandover(...) ends here as a Lua error.
			return LuaAPI.luaL_error(L, "SysRequestHandover does not have a constructor!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Confirmation_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Callback-only operations take the delegate at position 1; no count or type check
                // is made before conversion.
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                
                SysRequestHandover.Confirmation( _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Publication_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                
                SysRequestHandover.Publication( _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Check_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                uint _UID = LuaAPI.xlua_touint(L, 1);
                // The password is read with lua_tostring, so a Lua number at this position arrives
                // as its string form.
                string _Password = LuaAPI.lua_tostring(L, 2);
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 3);
                
                // Argument order is UID, password, then callback; the callback sits at position 3,
                // not 2.
                SysRequestHandover.Check( _UID, _Password, _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SnsChange_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                
                SysRequestHandover.SnsChange( _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SnsCancel_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                
                SysRequestHandover.SnsCancel( _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Register_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Same UID, password, callback layout as Check.
                uint _UID = LuaAPI.xlua_touint(L, 1);
                string _Password = LuaAPI.lua_tostring(L, 2);
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 3);
                
                SysRequestHandover.Register( _UID, _Password, _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SnsRegister_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Like Confirmation, Publication, SnsChange and SnsCancel, this takes only the
                // callback.
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                
                SysRequestHandover.SnsRegister( _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				// Converting the exception to a Lua error keeps it from unwinding through the
				// native Lua call boundary.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
	}
}
