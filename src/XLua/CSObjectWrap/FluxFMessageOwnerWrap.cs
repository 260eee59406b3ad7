/*
 * Exposes the Flux.FMessageOwner enum to Lua through xLua. __Register builds a class table on a
 * given Lua state that holds the six named constants and a __CastFrom converter, and adds no
 * instance members. __CastFrom turns a Lua number or a name string into the enum and pushes it
 * back through the state's ObjectTranslator. __Register must run on a state before Lua code can
 * read these constants from that state.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;
using Flux;

namespace XLua.CSObjectWrap
{
    public class FluxFMessageOwnerWrap
    {
        static LuaCSFunction cachedCallback;
        
		public FluxFMessageOwnerWrap()
		{
		}
		
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Object registration is begun and ended with zero counts and null callbacks, so
			// FMessageOwner values reach Lua with no methods, getters or setters.
			System.Type type = typeof(Flux.FMessageOwner);Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
            
            // The 7 matches the entries added below: six constants plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Charactor_1", Flux.FMessageOwner.Charactor_1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Charactor_2", Flux.FMessageOwner.Charactor_2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Charactor_3", Flux.FMessageOwner.Charactor_3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Charactor_4", Flux.FMessageOwner.Charactor_4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Charactor_5", Flux.FMessageOwner.Charactor_5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Charactor_6", Flux.FMessageOwner.Charactor_6);
			
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        /// <summary>
        /// Lua calls this method natively, and the attribute keeps it usable as a native callback
        /// on ahead-of-time compiled platforms.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is read, so any extra arguments are ignored.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number is read as an integer and cast straight to the enum, with no name
                // lookup.
                translator.PushFluxFMessageOwner(L, (FMessageOwner)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared exactly and in declaration order. For example, the string
                // Charactor_3 fails the first two tests and pushes FMessageOwner.Charactor_3,
                // while charactor_3 in lower case reaches the error branch.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Charactor_1"))
                    translator.PushFluxFMessageOwner(L, FMessageOwner.Charactor_1);
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Charactor_2"))
                    translator.PushFluxFMessageOwner(L, FMessageOwner.Charactor_2);
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Charactor_3"))
                    translator.PushFluxFMessageOwner(L, FMessageOwner.Charactor_3);
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Charactor_4"))
                    translator.PushFluxFMessageOwner(L, FMessageOwner.Charactor_4);
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Charactor_5"))
                    translator.PushFluxFMessageOwner(L, FMessageOwner.Charactor_5);
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Charactor_6"))
                    translator.PushFluxFMessageOwner(L, FMessageOwner.Charactor_6);
                else
                    return LuaAPI.luaL_error(L, "invalid string for Flux.FMessageOwner!");
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for Flux.FMessageOwner! Expect number or string, got + " + lua_type);
            }
            // One result, the pushed enum value, is left on the Lua stack for the caller.
            return 1;
            
        }
        
		
		
		
		
    }
}
