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
    public class FluxFEasingTypeWrap 
    {
        
        
        public FluxFEasingTypeWrap()
        {
            
        }
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Flux.FEasingType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, null, 34, 0, 0);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Linear", Flux.FEasingType.Linear);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Clerp", Flux.FEasingType.Clerp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Spring", Flux.FEasingType.Spring);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInQuad", Flux.FEasingType.EaseInQuad);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseOutQuad", Flux.FEasingType.EaseOutQuad);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInOutQuad", Flux.FEasingType.EaseInOutQuad);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInCubic", Flux.FEasingType.EaseInCubic);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseOutCubic", Flux.FEasingType.EaseOutCubic);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInOutCubic", Flux.FEasingType.EaseInOutCubic);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInQuart", Flux.FEasingType.EaseInQuart);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseOutQuart", Flux.FEasingType.EaseOutQuart);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInOutQuart", Flux.FEasingType.EaseInOutQuart);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInQuint", Flux.FEasingType.EaseInQuint);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseOutQuint", Flux.FEasingType.EaseOutQuint);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInOutQuint", Flux.FEasingType.EaseInOutQuint);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInSine", Flux.FEasingType.EaseInSine);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseOutSine", Flux.FEasingType.EaseOutSine);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInOutSine", Flux.FEasingType.EaseInOutSine);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInExpo", Flux.FEasingType.EaseInExpo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseOutExpo", Flux.FEasingType.EaseOutExpo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInOutExpo", Flux.FEasingType.EaseInOutExpo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInCirc", Flux.FEasingType.EaseInCirc);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseOutCirc", Flux.FEasingType.EaseOutCirc);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInOutCirc", Flux.FEasingType.EaseInOutCirc);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInBounce", Flux.FEasingType.EaseInBounce);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseOutBounce", Flux.FEasingType.EaseOutBounce);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInOutBounce", Flux.FEasingType.EaseInOutBounce);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInBack", Flux.FEasingType.EaseInBack);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseOutBack", Flux.FEasingType.EaseOutBack);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInOutBack", Flux.FEasingType.EaseInOutBack);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInElastic", Flux.FEasingType.EaseInElastic);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseOutElastic", Flux.FEasingType.EaseOutElastic);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInOutElastic", Flux.FEasingType.EaseInOutElastic);
			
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
                translator.PushFluxFEasingType(L, (Flux.FEasingType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "Linear"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.Linear);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Clerp"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.Clerp);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Spring"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.Spring);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInQuad"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInQuad);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseOutQuad"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseOutQuad);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInOutQuad"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInOutQuad);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInCubic"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInCubic);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseOutCubic"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseOutCubic);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInOutCubic"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInOutCubic);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInQuart"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInQuart);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseOutQuart"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseOutQuart);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInOutQuart"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInOutQuart);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInQuint"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInQuint);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseOutQuint"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseOutQuint);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInOutQuint"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInOutQuint);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInSine"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInSine);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseOutSine"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseOutSine);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInOutSine"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInOutSine);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInExpo"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInExpo);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseOutExpo"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseOutExpo);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInOutExpo"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInOutExpo);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInCirc"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInCirc);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseOutCirc"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseOutCirc);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInOutCirc"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInOutCirc);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInBounce"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInBounce);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseOutBounce"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseOutBounce);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInOutBounce"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInOutBounce);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInBack"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInBack);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseOutBack"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseOutBack);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInOutBack"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInOutBack);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInElastic"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInElastic);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseOutElastic"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseOutElastic);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInOutElastic"))
                {
                    translator.PushFluxFEasingType(L, Flux.FEasingType.EaseInOutElastic);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for Flux.FEasingType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for Flux.FEasingType! Expect number or string, got + " + lua_type);
            }
            return 1;
        }
        
        
    }
}
