/*
 * Exposes DigestResultClearMain to Lua through xLua. __Register fills the type's method, getter
 * and setter tables and installs __CreateInstance as its constructor. Each static callback then
 * reads its arguments from the Lua stack, calls into the C# object and pushes any result back.
 * Slot 1 of every instance callback holds the target object. A C# exception is turned into a Lua
 * error instead of escaping into native code.
 */
using System;
using XLua;
using XLua.LuaDLL;
namespace XLua.CSObjectWrap
{
    public class DigestResultClearMainWrap
    {
        public DigestResultClearMainWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(DigestResultClearMain);
            // The counts 0, 1, 1, 1 mean no metamethods, one method, one getter and one setter.
            // The method, getter and setter tables then sit at stack indices -3, -2 and -1, which
            // is why the three registrations below use those indices.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 1, 1, -1);
            Utils.RegisterFunc(L, -3, "In", (XLua.LuaDLL.lua_CSFunction)_m_In);
            // The same name goes into both the getter and the setter table, so Lua can read and
            // assign resultCearAnimator as if it were a plain field.
            Utils.RegisterFunc(L, -2, "resultCearAnimator", (XLua.LuaDLL.lua_CSFunction)_g_get_resultCearAnimator);
            Utils.RegisterFunc(L, -1, "resultCearAnimator", (XLua.LuaDLL.lua_CSFunction)_s_set_resultCearAnimator);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        /// <summary>
        /// The attribute lets this static method be handed to native Lua as a callback in AOT
        /// builds such as IL2CPP.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When Lua calls the class table, the table itself is in slot 1. A count of 1
                // therefore means no constructor arguments were given, and any extra argument
                // falls through to the error below.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    DigestResultClearMain obj = new DigestResultClearMain();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // luaL_error raises a Lua error that carries the exception text; its int return
                // only satisfies the callback signature.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to DigestResultClearMain constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_In(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestResultClearMain obj = (DigestResultClearMain)translator.FastGetCSObj(L, 1);
                int argCount = XLua.LuaDLL.Lua.lua_gettop(L);
                // For example, obj:In(fn) gives a count of 2 with a function in slot 2 and takes
                // this branch. obj:In(5) also gives 2 but fails Assignable, so it falls through to
                // the error, as does any count above 2.
                if (argCount == 2 && translator.Assignable<System.Action>(L, 2))
                {
                    System.Action callback = translator.GetDelegate<System.Action>(L, 2);
                    obj.In(callback);
                    return 0;
                }
                // obj:In() leaves only the instance on the stack, so In runs with a null callback.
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
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to DigestResultClearMain.In!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_resultCearAnimator(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestResultClearMain obj = (DigestResultClearMain)translator.FastGetCSObj(L, 1);
                // The callback returns 1 because exactly one value, the animator, is left on the
                // stack for Lua.
                translator.Push(L, obj.resultCearAnimator);
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_resultCearAnimator(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DigestResultClearMain obj = (DigestResultClearMain)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the value assigned from Lua, and GetObject converts it to an
                // Animator. A failed cast surfaces as a Lua error through the catch, and the
                // callback returns 0 because an assignment yields no values.
                obj.resultCearAnimator = (UnityEngine.Animator)translator.GetObject(L, 2, typeof(UnityEngine.Animator));
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
