#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using XLua;
using Flux;


namespace XLua.CSObjectWrap
{
    public class FluxFMessageActionWrap 
    {
        
        
        public FluxFMessageActionWrap()
        {
            
        }
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Flux.FMessageAction);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, null, 5, 0, 0);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "On_Off", Flux.FMessageAction.On_Off);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "On_Out", Flux.FMessageAction.On_Out);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "In_Off", Flux.FMessageAction.In_Off);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "In_Out", Flux.FMessageAction.In_Out);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushFluxFMessageAction(L, (Flux.FMessageAction)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "On_Off"))
                {
                    translator.PushFluxFMessageAction(L, Flux.FMessageAction.On_Off);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "On_Out"))
                {
                    translator.PushFluxFMessageAction(L, Flux.FMessageAction.On_Out);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "In_Off"))
                {
                    translator.PushFluxFMessageAction(L, Flux.FMessageAction.In_Off);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "In_Out"))
                {
                    translator.PushFluxFMessageAction(L, Flux.FMessageAction.In_Out);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for Flux.FMessageAction!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for Flux.FMessageAction! Expect number or string, got + " + lua_type);
            }
            return 1;
        }
        
        
    }
}
