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
    public class FluxFEmotionIconTypeWrap 
    {
        
        
        public FluxFEmotionIconTypeWrap()
        {
            
        }
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Flux.FEmotionIconType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, null, 21, 0, 0);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon01", Flux.FEmotionIconType.EmoIcon01);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon02", Flux.FEmotionIconType.EmoIcon02);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon03", Flux.FEmotionIconType.EmoIcon03);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon04", Flux.FEmotionIconType.EmoIcon04);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon05", Flux.FEmotionIconType.EmoIcon05);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon06", Flux.FEmotionIconType.EmoIcon06);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon07", Flux.FEmotionIconType.EmoIcon07);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon08", Flux.FEmotionIconType.EmoIcon08);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon09", Flux.FEmotionIconType.EmoIcon09);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon10", Flux.FEmotionIconType.EmoIcon10);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon11", Flux.FEmotionIconType.EmoIcon11);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon12", Flux.FEmotionIconType.EmoIcon12);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon13", Flux.FEmotionIconType.EmoIcon13);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon14", Flux.FEmotionIconType.EmoIcon14);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon15", Flux.FEmotionIconType.EmoIcon15);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon16", Flux.FEmotionIconType.EmoIcon16);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon17", Flux.FEmotionIconType.EmoIcon17);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon18", Flux.FEmotionIconType.EmoIcon18);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon19", Flux.FEmotionIconType.EmoIcon19);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmoIcon20", Flux.FEmotionIconType.EmoIcon20);
			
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
                translator.PushFluxFEmotionIconType(L, (Flux.FEmotionIconType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon01"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon01);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon02"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon02);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon03"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon03);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon04"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon04);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon05"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon05);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon06"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon06);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon07"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon07);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon08"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon08);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon09"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon09);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon10"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon10);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon11"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon11);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon12"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon12);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon13"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon13);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon14"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon14);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon15"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon15);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon16"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon16);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon17"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon17);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon18"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon18);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon19"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon19);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmoIcon20"))
                {
                    translator.PushFluxFEmotionIconType(L, Flux.FEmotionIconType.EmoIcon20);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for Flux.FEmotionIconType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for Flux.FEmotionIconType! Expect number or string, got + " + lua_type);
            }
            return 1;
        }
        
        
    }
}
