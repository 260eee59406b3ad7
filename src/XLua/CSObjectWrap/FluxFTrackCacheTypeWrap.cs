/*
 * Registers the Flux.FTrackCacheType enum with a Lua state for xLua. Its three constants, None,
 * Editor and Runtime, and a __CastFrom converter are placed on the class table. __CastFrom maps a
 * Lua integer or one of those names to the enum and pushes the result through the state's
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
    public class FluxFTrackCacheTypeWrap
    {
        static LuaCSFunction cachedCallback;
        
		public FluxFTrackCacheTypeWrap()
		{
		}
		
        
        public static void __Register(RealStatePtr L)
        {
			// The translator is looked up for each Lua state, so registration and later pushes go
			// through the translator that owns L.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Flux.FTrackCacheType);Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
            
            // The 4 counts None, Editor, Runtime and __CastFrom.
            Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", Flux.FTrackCacheType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Editor", Flux.FTrackCacheType.Editor);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Runtime", Flux.FTrackCacheType.Runtime);
			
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
                translator.PushFluxFTrackCacheType(L, (FTrackCacheType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // For example, __CastFrom("Editor") skips the None test and pushes
                // FTrackCacheType.Editor. The string None is matched like any other name and
                // yields FTrackCacheType.None, not a Lua nil.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                    translator.PushFluxFTrackCacheType(L, FTrackCacheType.None);
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Editor"))
                    translator.PushFluxFTrackCacheType(L, FTrackCacheType.Editor);
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Runtime"))
                    translator.PushFluxFTrackCacheType(L, FTrackCacheType.Runtime);
                else
                    return LuaAPI.luaL_error(L, "invalid string for Flux.FTrackCacheType!");
            }
            else
            {
                // The error is raised by returning luaL_error's result, so this branch pushes no
                // enum value.
                return LuaAPI.luaL_error(L, "invalid lua type for Flux.FTrackCacheType! Expect number or string, got + " + lua_type);
            }
            return 1;
            
        }
        
		
		
		
		
    }
}
