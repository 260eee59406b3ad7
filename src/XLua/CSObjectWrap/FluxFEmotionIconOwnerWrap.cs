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
    public class FluxFEmotionIconOwnerWrap 
    {
        
        
        public FluxFEmotionIconOwnerWrap()
        {
            
        }
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Flux.FEmotionIconOwner);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, null, 7, 0, 0);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Charactor_1", Flux.FEmotionIconOwner.Charactor_1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Charactor_2", Flux.FEmotionIconOwner.Charactor_2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Charactor_3", Flux.FEmotionIconOwner.Charactor_3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Charactor_4", Flux.FEmotionIconOwner.Charactor_4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Charactor_5", Flux.FEmotionIconOwner.Charactor_5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Charactor_6", Flux.FEmotionIconOwner.Charactor_6);
			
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
                translator.PushFluxFEmotionIconOwner(L, (Flux.FEmotionIconOwner)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "Charactor_1"))
                {
                    translator.PushFluxFEmotionIconOwner(L, Flux.FEmotionIconOwner.Charactor_1);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Charactor_2"))
                {
                    translator.PushFluxFEmotionIconOwner(L, Flux.FEmotionIconOwner.Charactor_2);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Charactor_3"))
                {
                    translator.PushFluxFEmotionIconOwner(L, Flux.FEmotionIconOwner.Charactor_3);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Charactor_4"))
                {
                    translator.PushFluxFEmotionIconOwner(L, Flux.FEmotionIconOwner.Charactor_4);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Charactor_5"))
                {
                    translator.PushFluxFEmotionIconOwner(L, Flux.FEmotionIconOwner.Charactor_5);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Charactor_6"))
                {
                    translator.PushFluxFEmotionIconOwner(L, Flux.FEmotionIconOwner.Charactor_6);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for Flux.FEmotionIconOwner!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for Flux.FEmotionIconOwner! Expect number or string, got + " + lua_type);
            }
            return 1;
        }
        
        
    }
}
