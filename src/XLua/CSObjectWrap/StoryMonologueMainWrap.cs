/*
 * Lets Lua read and assign three fields of StoryMonologueMain: two GameObject fields and a
 * UITable. __Register puts a getter and a setter for each field into the type's instance table and
 * sets __CreateInstance as the no-argument constructor; no methods are exposed. Every callback
 * resolves the ObjectTranslator for L, takes the instance from stack slot 1 and converts C#
 * exceptions into Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using UnityEngine;
namespace XLua.CSObjectWrap
{
    public class StoryMonologueMainWrap
    {
        public StoryMonologueMainWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(StoryMonologueMain);

            // The counts 0, 0, 3, 3 stand for no meta entries, no methods, three getters and three
            // setters, matching the six RegisterFunc calls.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelMonologueBase01", _g_get_labelMonologueBase01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelMonologueBase02", _g_get_labelMonologueBase02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "monologueTable", _g_get_monologueTable);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelMonologueBase01", _s_set_labelMonologueBase01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelMonologueBase02", _s_set_labelMonologueBase02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "monologueTable", _s_set_monologueTable);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                // A single stack slot means there are no user arguments. Any call that passes
                // arguments is rejected with the error after the try.
                if (LuaAPI.lua_gettop(L) == 1)
                {

                    var gen_ret = new StoryMonologueMain();
                    translator.Push(L, gen_ret);
                    return 1;
                }

            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The try block returns both on success and on exceptions, so control reaches this
            // error only when the argument check failed.
            return LuaAPI.luaL_error(L, "invalid arguments to StoryMonologueMain constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labelMonologueBase01(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If slot 1 is not a StoryMonologueMain, the cast throws and the getter returns a
                // Lua error instead of a value.
                StoryMonologueMain gen_to_be_invoked = (StoryMonologueMain)translator.FastGetCSObj(L, 1);
                // One value is pushed, the field as Push wraps it, and the getter returns 1 after
                // the try.
                translator.Push(L, gen_to_be_invoked.labelMonologueBase01);
            }
            catch (Exception gen_e)
            {
                // Concatenating the exception calls its ToString, so the Lua error text includes
                // the exception type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labelMonologueBase02(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMonologueMain gen_to_be_invoked = (StoryMonologueMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelMonologueBase02);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_monologueTable(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMonologueMain gen_to_be_invoked = (StoryMonologueMain)translator.FastGetCSObj(L, 1);
                // Same pattern as the label getters. The field's type only matters in the setter,
                // which casts to UITable.
                translator.Push(L, gen_to_be_invoked.monologueTable);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labelMonologueBase01(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMonologueMain gen_to_be_invoked = (StoryMonologueMain)translator.FastGetCSObj(L, 1);
                // Slot 2 carries the new value. GetObject converts it, and the cast to GameObject
                // throws for any other object type. The field then stays unchanged and a Lua error
                // is raised.
                gen_to_be_invoked.labelMonologueBase01 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));

            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they report zero results.
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labelMonologueBase02(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMonologueMain gen_to_be_invoked = (StoryMonologueMain)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelMonologueBase02 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));

            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_monologueTable(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMonologueMain gen_to_be_invoked = (StoryMonologueMain)translator.FastGetCSObj(L, 1);
                // The value must convert to a UITable. A mismatched object fails at the cast and
                // the catch reports it.
                gen_to_be_invoked.monologueTable = (UITable)translator.GetObject(L, 2, typeof(UITable));

            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
