/*
 * Exposes the UniWebViewTransitionEdge enum to Lua through xLua. __Register first sets up an
 * instance-side table with no methods, getters or setters. It then fills a class table with the
 * five enum values and a __CastFrom function. __CastFrom turns a Lua number or string in argument
 * 1 into an enum value and pushes it for the caller. Both methods look up the translator for the
 * given Lua state from the pool.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UniWebViewTransitionEdgeWrap 
    {
		
		
		
		
        static XLua.LuaDLL.lua_CSFunction tsj = null;
        
        public UniWebViewTransitionEdgeWrap()
        {
		}
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(UniWebViewTransitionEdge), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(UniWebViewTransitionEdge), L, translator, null, null, null, null, null);

            // The count 6 equals the five constants plus __CastFrom registered below.
            Utils.BeginClassRegister(typeof(UniWebViewTransitionEdge), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", UniWebViewTransitionEdge.None);
			Utils.RegisterObject(L, translator, -4, "Top", UniWebViewTransitionEdge.Top);
			Utils.RegisterObject(L, translator, -4, "Left", UniWebViewTransitionEdge.Left);
			Utils.RegisterObject(L, translator, -4, "Bottom", UniWebViewTransitionEdge.Bottom);
			Utils.RegisterObject(L, translator, -4, "Right", UniWebViewTransitionEdge.Right);
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);

            
            Utils.EndClassRegister(typeof(UniWebViewTransitionEdge), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        
		static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast straight to the enum with no range check, so a number with
                // no named member still yields a value.
                translator.PushUniWebViewTransitionEdge(L, (UniWebViewTransitionEdge)LuaAPI.xlua_tointeger(L, 1));
            }
		    else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Matching is case-sensitive against the exact member names, so "top" falls
                // through to the error below.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None")) translator.PushUniWebViewTransitionEdge(L, UniWebViewTransitionEdge.None);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Top")) translator.PushUniWebViewTransitionEdge(L, UniWebViewTransitionEdge.Top);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Left")) translator.PushUniWebViewTransitionEdge(L, UniWebViewTransitionEdge.Left);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Bottom")) translator.PushUniWebViewTransitionEdge(L, UniWebViewTransitionEdge.Bottom);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Right")) translator.PushUniWebViewTransitionEdge(L, UniWebViewTransitionEdge.Right);
				else return LuaAPI.luaL_error(L, "invalid string for UniWebViewTransitionEdge!");
            }
			else
			{
				// Tables, booleans, nil and other non-number, non-string arguments end here and
				// raise a Lua error.
				return LuaAPI.luaL_error(L, "invalid lua type for UniWebViewTransitionEdge! Expect number or string, got + " + lua_type);
			}
            
            // Exactly one value, the converted enum, is left on the stack.
            return 1;
		}
	}
}
