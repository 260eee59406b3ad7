/*
 * Exposes the C# PerformanceLoadManager type to Lua through xLua, so Lua scripts can construct it,
 * call Setting and read Main, StageAll, RenderTex and Root. __Register must run against a Lua
 * state before any other callback here can be reached; it fills the type's method and getter
 * tables and hooks __CreateInstance as the class constructor. Each callback looks up the
 * ObjectTranslator bound to the same state L, reads its arguments from the Lua stack, calls the
 * real object and returns the number of values it pushed back. A C# exception is turned into a Lua
 * error rather than crossing the native boundary.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class PerformanceLoadManagerWrap
    {
        
        /// <summary>
        /// Holds no state; every entry point is static and receives the Lua state pointer L.
        /// </summary>
        public PerformanceLoadManagerWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator lua_ObjectTranslator;
            lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
            Type lua_TypeID;
            lua_TypeID = typeof(PerformanceLoadManager);
            // The counts declare zero metamethods, one method, four getters and no setters, so the
            // four properties below can be read from Lua but not assigned through this wrapper.
            Utils.BeginObjectRegister(lua_TypeID, L, lua_ObjectTranslator, 0, 1, 4, 0, -1);
            // Index -3 addresses the method table and -2 the getter table pushed by
            // BeginObjectRegister, so Setting is called as obj:Setting() while the other four
            // names are read like fields.
            Utils.RegisterFunc(L, -3, "Setting", (XLua.LuaDLL.lua_CSFunction)_m_Setting);
            Utils.RegisterFunc(L, -2, "Main", (XLua.LuaDLL.lua_CSFunction)_g_get_Main);
            Utils.RegisterFunc(L, -2, "StageAll", (XLua.LuaDLL.lua_CSFunction)_g_get_StageAll);
            Utils.RegisterFunc(L, -2, "RenderTex", (XLua.LuaDLL.lua_CSFunction)_g_get_RenderTex);
            Utils.RegisterFunc(L, -2, "Root", (XLua.LuaDLL.lua_CSFunction)_g_get_Root);
            Utils.EndObjectRegister(lua_TypeID, L, lua_ObjectTranslator, null, null, null
			, null, null);

            // Hooks __CreateInstance so that calling the class table from Lua builds a new object;
            // no static getters or setters are registered.
            Utils.BeginClassRegister(lua_TypeID, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(lua_TypeID, L, lua_ObjectTranslator);
        }
        
        /// <summary>
        /// Marks the method as a native callback so it can be handed to Lua on ahead-of-time
        /// compiled platforms.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
			try {
				ObjectTranslator lua_ObjectTranslator;
				lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
				int lua_count;
				// Slot 1 holds the class table itself, so the count is one more than the values
				// Lua passed: PerformanceLoadManager(data, root, "id") gives 4, and
				// PerformanceLoadManager(data, chars, root, "id") gives 5.
				lua_count = LuaAPI.lua_gettop(L);
				// Selects the three-argument overload; the cutin ID may be nil or a string, while
				// a number there fails the type test and falls through to the error at the end.
				if (lua_count == 4 && lua_ObjectTranslator.Assignable<PerformanceData>(L, 2) && lua_ObjectTranslator.Assignable<UnityEngine.GameObject>(L, 3) && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING))
				{
					PerformanceData Datas;
					Datas = (PerformanceData)lua_ObjectTranslator.GetObject(L, 2, typeof(PerformanceData));
					UnityEngine.GameObject Root;
					Root = (UnityEngine.GameObject)lua_ObjectTranslator.GetObject(L, 3, typeof(UnityEngine.GameObject));
					string InCutinID;
					// A nil in slot 4 comes back from lua_tostring as null and is passed on to the
					// constructor as a null ID.
					InCutinID = LuaAPI.lua_tostring(L, 4);
					
					PerformanceLoadManager gen_ret = new PerformanceLoadManager(Datas, Root, InCutinID);
					lua_ObjectTranslator.Push(L, gen_ret);
					
					return 1;
				}
				// Selects the overload that also takes a Charactor array in slot 3, which moves
				// the GameObject and the ID one slot later.
				if (lua_count == 5 && lua_ObjectTranslator.Assignable<PerformanceData>(L, 2) && lua_ObjectTranslator.Assignable<PerformanceTestMain.Charactor[]>(L, 3) && lua_ObjectTranslator.Assignable<UnityEngine.GameObject>(L, 4) && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING))
				{
					PerformanceData Datas;
					Datas = (PerformanceData)lua_ObjectTranslator.GetObject(L, 2, typeof(PerformanceData));
					PerformanceTestMain.Charactor[] InChara;
					InChara = (PerformanceTestMain.Charactor[])lua_ObjectTranslator.GetObject(L, 3, typeof(PerformanceTestMain.Charactor[]));
					UnityEngine.GameObject Root;
					Root = (UnityEngine.GameObject)lua_ObjectTranslator.GetObject(L, 4, typeof(UnityEngine.GameObject));
					string InCutinID;
					InCutinID = LuaAPI.lua_tostring(L, 5);
					
					PerformanceLoadManager gen_ret = new PerformanceLoadManager(Datas, InChara, Root, InCutinID);
					lua_ObjectTranslator.Push(L, gen_ret);
					
					return 1;
				}
				
			} catch (System.Exception gen_e) {
				// Failures in argument conversion or inside the constructor are reported as a Lua
				// error carrying the full exception text.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when neither count-and-type pattern matched, for example a call with only
            // data and root, which gives a count of 3.
            return LuaAPI.luaL_error(L, "invalid arguments to PerformanceLoadManager constructor!");
        }
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Setting(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver of obj:Setting(); FastGetCSObj fetches the C# object
                // behind that userdata.
                PerformanceLoadManager gen_to_be_invoked = (PerformanceLoadManager)lua_ObjectTranslator.FastGetCSObj(L, 1);
            
                {
                    
                        // The enumerator is only created and pushed with PushAny, which picks its
                        // Lua form from the runtime type; the wrapper never advances it.
                        System.Collections.IEnumerator gen_ret = gen_to_be_invoked.Setting(  );
                        lua_ObjectTranslator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Main(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceLoadManager gen_to_be_invoked = (PerformanceLoadManager)lua_ObjectTranslator.FastGetCSObj(L, 1);
                // Each getter reads the property at call time and pushes it as one result; an
                // exception while reading becomes a Lua error.
                lua_ObjectTranslator.Push(L, gen_to_be_invoked.Main);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_StageAll(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceLoadManager gen_to_be_invoked = (PerformanceLoadManager)lua_ObjectTranslator.FastGetCSObj(L, 1);
                lua_ObjectTranslator.Push(L, gen_to_be_invoked.StageAll);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_RenderTex(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceLoadManager gen_to_be_invoked = (PerformanceLoadManager)lua_ObjectTranslator.FastGetCSObj(L, 1);
                lua_ObjectTranslator.Push(L, gen_to_be_invoked.RenderTex);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Root(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceLoadManager gen_to_be_invoked = (PerformanceLoadManager)lua_ObjectTranslator.FastGetCSObj(L, 1);
                // A null Root reaches Lua as nil, and the getter still reports one result.
                lua_ObjectTranslator.Push(L, gen_to_be_invoked.Root);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
