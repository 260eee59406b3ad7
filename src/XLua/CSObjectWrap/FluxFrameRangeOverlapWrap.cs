/*
 * Binds the Flux.FrameRangeOverlap enum into Lua for xLua. __Register adds six named constants
 * (MissOnLeft, MissOnRight, IsContained, ContainsFull, ContainsStart, ContainsEnd) and a
 * __CastFrom function to the class table of one Lua state, and it registers nothing on instances.
 * Lua code then reads the constants as table fields, or calls __CastFrom with an integer or a
 * member name to get an enum value pushed by that state's ObjectTranslator. __Register has to run
 * on a state before either is available there.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;
using Flux;

namespace XLua.CSObjectWrap
{
    public class FluxFrameRangeOverlapWrap
    {
        static LuaCSFunction cachedCallback;
        
		public FluxFrameRangeOverlapWrap()
		{
		}
		
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Object registration is opened and closed straight away with zero counts, so only
			// class-level entries follow.
			System.Type type = typeof(Flux.FrameRangeOverlap);Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
            
            // The 7 is the six constants plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MissOnLeft", Flux.FrameRangeOverlap.MissOnLeft);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MissOnRight", Flux.FrameRangeOverlap.MissOnRight);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IsContained", Flux.FrameRangeOverlap.IsContained);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ContainsFull", Flux.FrameRangeOverlap.ContainsFull);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ContainsStart", Flux.FrameRangeOverlap.ContainsStart);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ContainsEnd", Flux.FrameRangeOverlap.ContainsEnd);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        /// <summary>
        /// The attribute lets this static method serve as the native lua_CSFunction callback on
        /// ahead-of-time compiled platforms.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Dispatch depends only on the first argument's Lua type: numbers are cast, strings
            // are matched by name, and anything else raises an error.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushFluxFrameRangeOverlap(L, (FrameRangeOverlap)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names must match exactly, so ContainsStart is pushed only after the four earlier
                // comparisons fail.
                if(LuaAPI.xlua_is_eq_str(L, 1, "MissOnLeft"))
                    translator.PushFluxFrameRangeOverlap(L, FrameRangeOverlap.MissOnLeft);
				else if(LuaAPI.xlua_is_eq_str(L, 1, "MissOnRight"))
                    translator.PushFluxFrameRangeOverlap(L, FrameRangeOverlap.MissOnRight);
				else if(LuaAPI.xlua_is_eq_str(L, 1, "IsContained"))
                    translator.PushFluxFrameRangeOverlap(L, FrameRangeOverlap.IsContained);
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ContainsFull"))
                    translator.PushFluxFrameRangeOverlap(L, FrameRangeOverlap.ContainsFull);
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ContainsStart"))
                    translator.PushFluxFrameRangeOverlap(L, FrameRangeOverlap.ContainsStart);
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ContainsEnd"))
                    translator.PushFluxFrameRangeOverlap(L, FrameRangeOverlap.ContainsEnd);
                else
                    return LuaAPI.luaL_error(L, "invalid string for Flux.FrameRangeOverlap!");
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for Flux.FrameRangeOverlap! Expect number or string, got + " + lua_type);
            }
            // The single pushed enum value is the function's one return value to Lua.
            return 1;
            
        }
        
		
		
		
		
    }
}
