/*
 * Makes PerformanceMain usable from Lua: a no-argument constructor, the methods onAwake, onStart
 * and Create, and a read-only Ui getter. __Register fills the type's tables once per Lua state.
 * After that, each callback finds the translator for L, takes the receiver from stack slot 1 and
 * forwards the call, turning any C# exception into a Lua error.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class PerformanceMainWrap
    {
        
        public PerformanceMainWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator lua_ObjectTranslator;
            lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
            Type lua_TypeID;
            lua_TypeID = typeof(PerformanceMain);
            // Declares zero metamethods, three methods, one getter and no setters; the three -3
            // registrations go to the method table and the single -2 one to the getter table.
            Utils.BeginObjectRegister(lua_TypeID, L, lua_ObjectTranslator, 0, 3, 1, 0, -1);
            Utils.RegisterFunc(L, -3, "onAwake", (XLua.LuaDLL.lua_CSFunction)_m_onAwake);
            Utils.RegisterFunc(L, -3, "onStart", (XLua.LuaDLL.lua_CSFunction)_m_onStart);
            Utils.RegisterFunc(L, -3, "Create", (XLua.LuaDLL.lua_CSFunction)_m_Create);
            Utils.RegisterFunc(L, -2, "Ui", (XLua.LuaDLL.lua_CSFunction)_g_get_Ui);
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
				// Only a bare call, with nothing but the class table on the stack, is accepted;
				// PerformanceMain(x) gives a count of 2 and ends in the error below.
				if (lua_count == 1)
				{
					
					PerformanceMain gen_ret = new PerformanceMain();
					lua_ObjectTranslator.Push(L, gen_ret);
					
					return 1;
				}
				
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Raises a Lua error naming the constructor whenever the count is anything other than
            // 1.
            return LuaAPI.luaL_error(L, "invalid arguments to PerformanceMain constructor!");
        }
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_onAwake(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // The receiver is read from slot 1, so these methods have to be called with colon
                // syntax, as in obj:onAwake().
                PerformanceMain gen_to_be_invoked = (PerformanceMain)lua_ObjectTranslator.FastGetCSObj(L, 1);
            
                    // onAwake and onStart are forwarded as plain calls, and the wrapper imposes no
                    // order between them; the Lua caller decides when each one runs.
                    gen_to_be_invoked.onAwake(  );
                    
                    
                    // Returns zero because the method has no result to push.
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_onStart(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceMain gen_to_be_invoked = (PerformanceMain)lua_ObjectTranslator.FastGetCSObj(L, 1);
            
                    gen_to_be_invoked.onStart(  );
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Create(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceMain gen_to_be_invoked = (PerformanceMain)lua_ObjectTranslator.FastGetCSObj(L, 1);
            
                {
                    
                        // Create's enumerator is pushed as it is with PushAny and is not advanced
                        // here.
                        System.Collections.IEnumerator gen_ret = gen_to_be_invoked.Create(  );
                        lua_ObjectTranslator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Ui(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceMain gen_to_be_invoked = (PerformanceMain)lua_ObjectTranslator.FastGetCSObj(L, 1);
                // Ui is read on every access, so Lua sees its current value, but it cannot be
                // assigned through this wrapper because no setter is registered.
                lua_ObjectTranslator.Push(L, gen_to_be_invoked.Ui);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
