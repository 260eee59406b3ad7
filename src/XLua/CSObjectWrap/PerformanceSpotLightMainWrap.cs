/*
 * Exposes PerformanceSpotLightMain to Lua with a no-argument constructor and a ctrlPosObj
 * GameObject field that can be read and written. __Register places a getter at -2 and a setter at
 * -1 under that name, so reads and assignments from Lua go to separate callbacks. Each of those
 * callbacks looks up the translator for L and takes the object from slot 1.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class PerformanceSpotLightMainWrap
    {
        
        public PerformanceSpotLightMainWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator lua_ObjectTranslator;
            lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
            Type lua_TypeID;
            lua_TypeID = typeof(PerformanceSpotLightMain);
            // Declares zero metamethods and methods, one getter and one setter.
            Utils.BeginObjectRegister(lua_TypeID, L, lua_ObjectTranslator, 0, 0, 1, 1, -1);
            Utils.RegisterFunc(L, -2, "ctrlPosObj", (XLua.LuaDLL.lua_CSFunction)_g_get_ctrlPosObj);
            Utils.RegisterFunc(L, -1, "ctrlPosObj", (XLua.LuaDLL.lua_CSFunction)_s_set_ctrlPosObj);
            Utils.EndObjectRegister(lua_TypeID, L, lua_ObjectTranslator, null, null, null, null, null);

            Utils.BeginClassRegister(lua_TypeID, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(lua_TypeID, L, lua_ObjectTranslator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
			try {
				ObjectTranslator lua_ObjectTranslator;
				lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
				int lua_count;
				lua_count = LuaAPI.lua_gettop(L);
				// Any argument passed to the constructor pushes the count above 1 and ends in the
				// error below.
				if (lua_count == 1)
				{
					
					PerformanceSpotLightMain gen_ret = new PerformanceSpotLightMain();
					lua_ObjectTranslator.Push(L, gen_ret);
					
					return 1;
				}
				
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to PerformanceSpotLightMain constructor!");
        }
        
        
        
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ctrlPosObj(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceSpotLightMain gen_to_be_invoked = (PerformanceSpotLightMain)lua_ObjectTranslator.FastGetCSObj(L, 1);
                // Returns the field's current value, so a change made on the C# side is visible on
                // the next read from Lua.
                lua_ObjectTranslator.Push(L, gen_to_be_invoked.ctrlPosObj);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ctrlPosObj(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceSpotLightMain gen_to_be_invoked = (PerformanceSpotLightMain)lua_ObjectTranslator.FastGetCSObj(L, 1);
                // For obj.ctrlPosObj = value, slot 2 holds the value; GetObject converts it to a
                // GameObject and the result is stored on the C# object.
                gen_to_be_invoked.ctrlPosObj = (UnityEngine.GameObject)lua_ObjectTranslator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                // An exception during conversion or assignment is reported to Lua as an error with
                // the exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter returns no values to Lua.
            return 0;
        }
    }
}
