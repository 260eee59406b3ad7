/*
 * Binds DigestResultFailureMain for Lua scripts via xLua. Registration builds the instance method,
 * getter and setter tables and makes __CreateInstance the constructor. At call time each callback
 * takes the object from stack slot 1 and any arguments from the slots after it. It forwards them
 * to the C# member and reports how many values it pushed. Exceptions are caught and raised as Lua
 * errors.
 */
using System;
using XLua;
using XLua.LuaDLL;
namespace XLua.CSObjectWrap
{
    public class DigestResultFailureMainWrap
    {
        public DigestResultFailureMainWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(DigestResultFailureMain);
            // With these counts the type gets no metamethods, one method, one getter and one
            // setter. The tables are left at stack positions -3 (methods), -2 (getters) and -1
            // (setters) for the RegisterFunc calls that follow.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 1, 1, -1);
            Utils.RegisterFunc(L, -3, "In", (XLua.LuaDLL.lua_CSFunction)_m_In);
            // resultFailureAnimator is registered under one name as both a getter and a setter,
            // which makes it readable and writable from Lua like a field.
            Utils.RegisterFunc(L, -2, "resultFailureAnimator", (XLua.LuaDLL.lua_CSFunction)_g_get_resultFailureAnimator);
            Utils.RegisterFunc(L, -1, "resultFailureAnimator", (XLua.LuaDLL.lua_CSFunction)_s_set_resultFailureAnimator);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        /// <summary>
        /// The attribute marks this method as a native callback so that AOT compilation such as
        /// IL2CPP can pass it to the Lua runtime.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The class table is passed as slot 1 when Lua calls it, so only a call with no
                // extra arguments constructs the object. A call such as DigestResultFailureMain(1)
                // reaches the error instead.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    DigestResultFailureMain obj = new DigestResultFailureMain();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // The error string is raised to the Lua caller; the return value exists only to match
            // the callback signature.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to DigestResultFailureMain constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_In(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestResultFailureMain obj = (DigestResultFailureMain)translator.FastGetCSObj(L, 1);
                int argCount = XLua.LuaDLL.Lua.lua_gettop(L);
                // A count of 2 is accepted only when slot 2 can become an Action. A call like
                // obj:In("x") fails this test, skips the one-argument branch below and ends in the
                // invalid-arguments error.
                if (argCount == 2 && translator.Assignable<System.Action>(L, 2))
                {
                    System.Action callback = translator.GetDelegate<System.Action>(L, 2);
                    obj.In(callback);
                    return 0;
                }
                // A call with no callback, obj:In(), passes null through to In.
                if (argCount == 1)
                {
                    obj.In(null);
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to DigestResultFailureMain.In!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_resultFailureAnimator(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestResultFailureMain obj = (DigestResultFailureMain)translator.FastGetCSObj(L, 1);
                // One value is pushed, which matches the 1 returned below.
                translator.Push(L, obj.resultFailureAnimator);
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_resultFailureAnimator(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestResultFailureMain obj = (DigestResultFailureMain)translator.FastGetCSObj(L, 1);
                // The assigned value in slot 2 is converted to an Animator. If the cast fails, the
                // exception becomes a Lua error, and a successful set returns 0 values.
                obj.resultFailureAnimator = (UnityEngine.Animator)translator.GetObject(L, 2, typeof(UnityEngine.Animator));
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
