/*
 * Exposes HSVSliderEvent to Lua through xLua. __Register, given a Lua state, registers no instance
 * members and no static functions, and installs __CreateInstance as the constructor, so Lua can
 * create a new HSVSliderEvent and receive it as a pushed C# object.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class HSVSliderEventWrap 	
    {
        public HSVSliderEventWrap()
		{
		}

		public static void __Register(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(HSVSliderEvent);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, 
			    null, null);
            
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0); //for static
			
			Utils.EndClassRegister(type, L, translator);
		}

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a stack depth of exactly 1 is accepted; any other count, or a thrown
                // exception, ends in a Lua error instead of an object.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    HSVSliderEvent gen_ret = new HSVSliderEvent();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to HSVSliderEvent constructor!");
            
        }
        
    }
}
