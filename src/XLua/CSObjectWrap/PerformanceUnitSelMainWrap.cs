/*
 * Exposes PerformanceUnitSelMain to Lua scripts through xLua. __Register fills the type's instance
 * method table with five functions and gives the class table a constructor. Each bound function
 * follows the same steps. It reads the receiver from Lua stack slot 1, converts any further slots
 * into C# arguments and calls the matching C# method. It then returns the number of values it
 * pushed back to Lua. A C# exception thrown inside a wrapper is caught and raised as a Lua error
 * that carries the exception text, so the Lua caller sees it as an ordinary error. None of these
 * functions are reachable from Lua until __Register has run for that state.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Static glue only: it holds no state, and every call looks up the translator for the given
    /// Lua state again.
    /// </summary>
    public class PerformanceUnitSelMainWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(PerformanceUnitSelMain);
            // The counts say no metamethods, five methods, no getters and no setters, which
            // presizes the tables for the five RegisterFunc calls below.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0, -1);
            // Index -3 is the method table, so Lua calls these with colon syntax, for example
            // obj:onAwake(), which puts obj in slot 1.
            Utils.RegisterFunc(L, -3, "onAwake", _m_onAwake);
            Utils.RegisterFunc(L, -3, "Create", _m_Create);
            Utils.RegisterFunc(L, -3, "onStart", _m_onStart);
            Utils.RegisterFunc(L, -3, "UIIn", _m_UIIn);
            Utils.RegisterFunc(L, -3, "UIOut", _m_UIOut);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The class table gets __CreateInstance as its constructor, with one class field and
            // no static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Marks the static method as a native callback so that it can be handed to the Lua C API
        /// in ahead-of-time compiled builds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Exactly one value on the stack is the only accepted shape; calling the
                // constructor with any extra argument skips this branch and reaches the error
                // below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    PerformanceUnitSelMain instance = new PerformanceUnitSelMain();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // luaL_error raises a Lua error; the int it returns only satisfies the C#
                // signature.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when the stack height is not 1.
            return LuaAPI.luaL_error(L, "invalid arguments to PerformanceUnitSelMain constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_onAwake(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If slot 1 does not hold a PerformanceUnitSelMain, the cast or the call throws
                // and the catch turns that into a Lua error.
                PerformanceUnitSelMain self = (PerformanceUnitSelMain)translator.FastGetCSObj(L, 1);
                self.onAwake();
                // Zero results, so the Lua call evaluates to nothing.
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Create(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelMain self = (PerformanceUnitSelMain)translator.FastGetCSObj(L, 1);
                self.Create();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_onStart(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelMain self = (PerformanceUnitSelMain)translator.FastGetCSObj(L, 1);
                self.onStart();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_UIIn(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelMain self = (PerformanceUnitSelMain)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted into a C# Action that UIIn receives; the wrapper itself
                // never invokes it.
                Action callback = translator.GetDelegate<Action>(L, 2);
                self.UIIn(callback);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_UIOut(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelMain self = (PerformanceUnitSelMain)translator.FastGetCSObj(L, 1);
                Action callback = translator.GetDelegate<Action>(L, 2);
                self.UIOut(callback);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
