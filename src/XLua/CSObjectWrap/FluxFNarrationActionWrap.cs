/*
 * Publishes the Flux.FNarrationAction enum to Lua via xLua. __Register creates, on one Lua state,
 * a class table carrying the four constants On_Off, On_Out, In_Off and In_Out along with
 * __CastFrom, and it registers no instance members. Lua calls __CastFrom to convert a number or a
 * constant's name into an FNarrationAction, which the state's ObjectTranslator then pushes back.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;
using Flux;

namespace XLua.CSObjectWrap
{
    public class FluxFNarrationActionWrap
    {
        static LuaCSFunction cachedCallback;
        
		public FluxFNarrationActionWrap()
		{
		}
		
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Flux.FNarrationAction);Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
            
            // The 5 covers the four constants plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "On_Off", Flux.FNarrationAction.On_Off);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "On_Out", Flux.FNarrationAction.On_Out);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "In_Off", Flux.FNarrationAction.In_Off);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "In_Out", Flux.FNarrationAction.In_Out);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The branch is chosen by the Lua type of the first argument alone. A numeric-looking
            // string such as "1" still counts as a string here and then fails the name match.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushFluxFNarrationAction(L, (FNarrationAction)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // FSongWordsAction uses these same names, but each enum has its own class table
                // and push method. The same string therefore yields a different type depending on
                // which __CastFrom is called.
                if(LuaAPI.xlua_is_eq_str(L, 1, "On_Off"))
                    translator.PushFluxFNarrationAction(L, FNarrationAction.On_Off);
				else if(LuaAPI.xlua_is_eq_str(L, 1, "On_Out"))
                    translator.PushFluxFNarrationAction(L, FNarrationAction.On_Out);
				else if(LuaAPI.xlua_is_eq_str(L, 1, "In_Off"))
                    translator.PushFluxFNarrationAction(L, FNarrationAction.In_Off);
				else if(LuaAPI.xlua_is_eq_str(L, 1, "In_Out"))
                    translator.PushFluxFNarrationAction(L, FNarrationAction.In_Out);
                else
                    return LuaAPI.luaL_error(L, "invalid string for Flux.FNarrationAction!");
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for Flux.FNarrationAction! Expect number or string, got + " + lua_type);
            }
            // Returning 1 tells Lua that one value was pushed.
            return 1;
            
        }
        
		
		
		
		
    }
}
