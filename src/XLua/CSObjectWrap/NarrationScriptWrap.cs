/*
 * Lets Lua scripts use NarrationScript through xLua. __Register fills the per-object tables with
 * five method wrappers, plus getters and setters for the two public fields, and installs
 * __CreateInstance as the constructor. Every wrapper follows the same pattern. It looks up the
 * ObjectTranslator for the Lua state and reads the C# instance from stack slot 1, which is the
 * receiver of a colon call such as obj:Pause(). It converts any further arguments, calls the
 * member and returns how many values it pushed. Any C# exception is turned into a Lua error
 * carrying the exception text, so Lua callers can catch it with pcall.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class NarrationScriptWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(NarrationScript);
            // The counts 5, 2 and 2 match the method, getter and setter registrations below, so
            // adding or removing a member means changing the matching number here.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 2, 2, -1);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Pause", _m_Pause);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Resume", _m_Resume);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayAnimation", _m_PlayAnimation);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetAnimation", _m_ResetAnimation);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateAnimation", _m_UpdateAnimation);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlNarrationAnimator", _g_get_ctrlNarrationAnimator);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NarrationLabelFxText", _g_get_NarrationLabelFxText);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlNarrationAnimator", _s_set_ctrlNarrationAnimator);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NarrationLabelFxText", _s_set_NarrationLabelFxText);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Binds __CreateInstance as the constructor, so Lua code calling the class table, as
            // in NarrationScript(), is routed there.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack depth of exactly 1 means only the class table itself was passed, that
                // is, a call with no arguments; any extra argument falls through to the
                // invalid-arguments error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    NarrationScript instance = new NarrationScript();
                    // Pushes the new object onto the Lua stack; the return of 1 tells Lua that one
                    // result is waiting there.
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // luaL_error raises a Lua error instead of returning normally; the return
                // statement only satisfies the C# signature.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NarrationScript constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Pause(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj reads slot 1 as the C# object bound to the Lua userdata; the cast
                // throws if it is a different type, and the catch below reports that as a Lua
                // error.
                NarrationScript self = (NarrationScript)translator.FastGetCSObj(L, 1);
                self.Pause();
                // Zero results, because Pause returns void.
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Resume(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NarrationScript self = (NarrationScript)translator.FastGetCSObj(L, 1);
                self.Resume();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_PlayAnimation(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NarrationScript self = (NarrationScript)translator.FastGetCSObj(L, 1);
                self.PlayAnimation();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_ResetAnimation(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NarrationScript self = (NarrationScript)translator.FastGetCSObj(L, 1);
                self.ResetAnimation();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_UpdateAnimation(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NarrationScript self = (NarrationScript)translator.FastGetCSObj(L, 1);
                // lua_tonumber yields a double, narrowed here to float; numeric strings convert
                // (for example "0.5" becomes 0.5f), while nil or a non-numeric value yields 0.
                float fDeltaTime = (float)LuaAPI.lua_tonumber(L, 2);
                self.UpdateAnimation(fDeltaTime);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_ctrlNarrationAnimator(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NarrationScript self = (NarrationScript)translator.FastGetCSObj(L, 1);
                // Pushes the Animator reference; a null field reaches Lua as nil.
                translator.Push(L, self.ctrlNarrationAnimator);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // The getter returns 1 after the try block because exactly one value, the field, was
            // pushed.
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_NarrationLabelFxText(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NarrationScript self = (NarrationScript)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.NarrationLabelFxText);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_ctrlNarrationAnimator(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NarrationScript self = (NarrationScript)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the new value; GetObject converts it to an Animator, and the
                // assignment replaces the field on the C# instance.
                self.ctrlNarrationAnimator = (UnityEngine.Animator)translator.GetObject(L, 2, typeof(UnityEngine.Animator));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Setters leave nothing on the stack for Lua, hence 0.
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_NarrationLabelFxText(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NarrationScript self = (NarrationScript)translator.FastGetCSObj(L, 1);
                self.NarrationLabelFxText = (TextFx.TextFxNGUI)translator.GetObject(L, 2, typeof(TextFx.TextFxNGUI));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
