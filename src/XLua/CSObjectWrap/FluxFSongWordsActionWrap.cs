/*
 * Gives Lua access to Flux.FSongWordsAction. __Register fills a class table on the given Lua state
 * with the enum's four members, On_Off, On_Out, In_Off and In_Out, and a __CastFrom function, and
 * the object side gets no methods or properties. From Lua, __CastFrom accepts an integer or one of
 * those four names and pushes the matching FSongWordsAction through the ObjectTranslator found for
 * that state.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;
using Flux;

namespace XLua.CSObjectWrap
{
    public class FluxFSongWordsActionWrap
    {
        static LuaCSFunction cachedCallback;
        
		public FluxFSongWordsActionWrap()
		{
		}
		
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero counts and null callbacks mean Lua sees FSongWordsAction values without any
			// instance members.
			System.Type type = typeof(Flux.FSongWordsAction);Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
            
            // The 5 equals the four constants registered next plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "On_Off", Flux.FSongWordsAction.On_Off);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "On_Out", Flux.FSongWordsAction.On_Out);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "In_Off", Flux.FSongWordsAction.In_Off);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "In_Out", Flux.FSongWordsAction.In_Out);
			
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
                // xlua_tointeger reads the number as an integer, which is then cast directly to
                // the enum.
                translator.PushFluxFSongWordsAction(L, (FSongWordsAction)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each test compares the whole string with one member name in turn. In_Out, for
                // instance, fails three tests before it matches on the fourth, and a string that
                // matches none of them raises a Lua error.
                if(LuaAPI.xlua_is_eq_str(L, 1, "On_Off"))
                    translator.PushFluxFSongWordsAction(L, FSongWordsAction.On_Off);
				else if(LuaAPI.xlua_is_eq_str(L, 1, "On_Out"))
                    translator.PushFluxFSongWordsAction(L, FSongWordsAction.On_Out);
				else if(LuaAPI.xlua_is_eq_str(L, 1, "In_Off"))
                    translator.PushFluxFSongWordsAction(L, FSongWordsAction.In_Off);
				else if(LuaAPI.xlua_is_eq_str(L, 1, "In_Out"))
                    translator.PushFluxFSongWordsAction(L, FSongWordsAction.In_Out);
                else
                    return LuaAPI.luaL_error(L, "invalid string for Flux.FSongWordsAction!");
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for Flux.FSongWordsAction! Expect number or string, got + " + lua_type);
            }
            return 1;
            
        }
        
		
		
		
		
    }
}
