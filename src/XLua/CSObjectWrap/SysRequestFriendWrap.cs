/*
 * Exposes the static friend-request operations of SysRequestFriend to Lua scripts through xLua.
 * __Register builds the Lua-side class table and binds each name to a static wrapper. Each wrapper
 * reads its arguments from the Lua stack by position, forwards them to the matching C# method and
 * returns no values to Lua. Results reach the script only through the status-code callback it
 * passes in. Any C# exception is turned into a Lua error rather than escaping into native code.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class SysRequestFriendWrap
    {
        
		/// <summary>
		/// Registers SysRequestFriend with the Lua state. It runs the object phase (Begin then
		/// End), then the class phase, and the nine functions are only attached between
		/// BeginClassRegister and EndClassRegister.
		/// </summary>
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SysRequestFriend);
			// All member counts are zero and every EndObjectRegister slot is null, so Lua sees no
			// instance methods, fields or metamethods for this type.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            
			
			// __CreateInstance becomes the class table's constructor, so calling
			// SysRequestFriend(...) from Lua reaches the error below.
			Utils.BeginClassRegister(type, L, __CreateInstance, 10, 0, 0);
			
            // Index -4 addresses the class table left on the stack by BeginClassRegister, so each
            // name becomes a static function on that table.
            Utils.RegisterFunc(L, -4, "Acceptlistread", _m_Acceptlistread_xlua_st_);
            Utils.RegisterFunc(L, -4, "Agree", _m_Agree_xlua_st_);
            Utils.RegisterFunc(L, -4, "Cancel", _m_Cancel_xlua_st_);
            Utils.RegisterFunc(L, -4, "Delete", _m_Delete_xlua_st_);
            Utils.RegisterFunc(L, -4, "Deny", _m_Deny_xlua_st_);
            Utils.RegisterFunc(L, -4, "Good", _m_Good_xlua_st_);
            Utils.RegisterFunc(L, -4, "Listread", _m_Listread_xlua_st_);
            Utils.RegisterFunc(L, -4, "Request", _m_Request_xlua_st_);
            Utils.RegisterFunc(L, -4, "Search", _m_Search_xlua_st_);
			Utils.EndClassRegister(type, L, translator);
		}

        
        /// <summary>
        /// Any attempt to construct SysRequestFriend from Lua raises a Lua error carrying this
        /// message; no instance is ever pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
			return LuaAPI.luaL_error(L, "SysRequestFriend does not have a constructor!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Acceptlistread_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // There is no argument-count or type check, so the callback must be the first Lua
                // argument.
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                
                SysRequestFriend.Acceptlistread( _BackHandler_Action );
                // Zero return values: the call finishes for Lua immediately, and the outcome is
                // delivered only via the callback.
                return 0;
            } catch(System.Exception e) {
				// The exception text, prefixed with "c# exception:", is raised as a Lua error so
				// the script can see the failure.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Agree_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The UID comes first and the callback second; a script that swaps them is not
                // caught by any check here.
                uint _AgreeUID = LuaAPI.xlua_touint(L, 1);
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                
                SysRequestFriend.Agree( _AgreeUID, _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Cancel_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Same argument layout as Agree: UID at position 1, status callback at position 2.
                uint _CancelUID = LuaAPI.xlua_touint(L, 1);
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                
                SysRequestFriend.Cancel( _CancelUID, _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Delete_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Same UID-then-callback layout as Agree and Cancel.
                uint _DeleteUID = LuaAPI.xlua_touint(L, 1);
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                
                SysRequestFriend.Delete( _DeleteUID, _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Deny_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Same UID-then-callback layout as Agree.
                uint _DenyUID = LuaAPI.xlua_touint(L, 1);
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                
                SysRequestFriend.Deny( _DenyUID, _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Good_xlua_st_(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The argument count picks between the two Good overloads. Unlike the
                // single-signature wrappers, this one checks its arguments before converting them.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
            
                // A Lua number at position 1 selects the single-UID overload. For example,
                // Good(12, fn) takes this branch. The callback here also receives a nullable int
                // and a bool.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& translator.Assignable<System.Action<Comm.Api.enStatusCode, int?, bool>>(L, 2)) 
                {
                    uint UID = LuaAPI.xlua_touint(L, 1);
                    System.Action<Comm.Api.enStatusCode, int?, bool> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode, int?, bool>>(L, 2);
                    
                    SysRequestFriend.Good( UID, _BackHandler_Action );
                    
                    return 0;
                }
                // Tried only when position 1 is not a number. A value the translator can assign to
                // List<uint>, such as a Lua table of UIDs, selects the list overload.
                if(gen_param_count == 2&& translator.Assignable<System.Collections.Generic.List<uint>>(L, 1)&& translator.Assignable<System.Action<Comm.Api.enStatusCode, int?, bool>>(L, 2)) 
                {
                    System.Collections.Generic.List<uint> UIDs = (System.Collections.Generic.List<uint>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<uint>));
                    System.Action<Comm.Api.enStatusCode, int?, bool> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode, int?, bool>>(L, 2);
                    
                    SysRequestFriend.Good( UIDs, _BackHandler_Action );
                    
                    return 0;
                }
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            // Reached when neither branch matches, for example with three arguments or a string
            // first argument.
            return LuaAPI.luaL_error(L, "invalid arguments to SysRequestFriend.Good!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Listread_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Takes only a callback, at position 1, just like Acceptlistread.
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                
                SysRequestFriend.Listread( _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Request_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // UID at position 1 and callback at position 2, like the other single-UID
                // operations.
                uint _RequestUID = LuaAPI.xlua_touint(L, 1);
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                
                SysRequestFriend.Request( _RequestUID, _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Search_xlua_st_(IntPtr L)
        {
            try {
                
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Same layout again: the UID is read as an unsigned integer, followed by the
                // callback.
                uint _UID = LuaAPI.xlua_touint(L, 1);
                System.Action<Comm.Api.enStatusCode> _BackHandler_Action = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                
                SysRequestFriend.Search( _UID, _BackHandler_Action );
                return 0;
            } catch(System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
	}
}
