/*
 * Makes the Flux.FMessageType enum usable from Lua. __Register puts its single named constant,
 * Ballon_Default, and a __CastFrom converter on the class table for a Lua state. __CastFrom turns
 * a Lua number or that exact name string into the enum value and pushes it through the state's
 * ObjectTranslator.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;
using Flux;

namespace XLua.CSObjectWrap
{
    public class FluxFMessageTypeWrap
    {
        static LuaCSFunction cachedCallback;
        
		public FluxFMessageTypeWrap()
		{
		}
		
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Flux.FMessageType);Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
            
            // The 2 counts Ballon_Default plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 2, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Ballon_Default", Flux.FMessageType.Ballon_Default);
			
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number goes through a direct integer cast rather than a name lookup.
                translator.PushFluxFMessageType(L, (FMessageType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Ballon_Default is the only string accepted here, and any other string raises a
                // Lua error.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Ballon_Default"))
                    translator.PushFluxFMessageType(L, FMessageType.Ballon_Default);
                else
                    return LuaAPI.luaL_error(L, "invalid string for Flux.FMessageType!");
            }
            else
            {
                // Tables, booleans, nil and any other value that is neither a number nor a string
                // end here with a Lua error that names the type.
                return LuaAPI.luaL_error(L, "invalid lua type for Flux.FMessageType! Expect number or string, got + " + lua_type);
            }
            return 1;
            
        }
        
		
		
		
		
    }
}
