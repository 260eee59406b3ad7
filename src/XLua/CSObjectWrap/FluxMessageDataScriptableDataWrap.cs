/*
 * Exposes FluxMessageDataScriptableData to Lua through xLua with a no-argument constructor and
 * read/write access to its messageId and message members. __Register fills the getter table (-2)
 * and the setter table (-1) with the same two names. Each callback looks up the translator, takes
 * the object from slot 1, converts between the Lua value and the C# member type, and turns any
 * exception into a Lua error.
 */
using UnityEngine;
using System;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class FluxMessageDataScriptableDataWrap
    {
        public FluxMessageDataScriptableDataWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(FluxMessageDataScriptableData);
            // The counts 0, 0, 2, 2 match the absence of methods and the two getters and two
            // setters registered below.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
            Utils.RegisterFunc(L, -2, "messageId", FluxMessageDataScriptableDataWrap._g_get_messageId);
            Utils.RegisterFunc(L, -2, "message", FluxMessageDataScriptableDataWrap._g_get_message);
            Utils.RegisterFunc(L, -1, "messageId", FluxMessageDataScriptableDataWrap._s_set_messageId);
            Utils.RegisterFunc(L, -1, "message", FluxMessageDataScriptableDataWrap._s_set_message);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Only the constructor is attached to the class table; no static members are
            // registered between BeginClassRegister and EndClassRegister.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int argCount = Lua.lua_gettop(L);
                // As with the FluxManager constructor, one stack slot means Lua passed no
                // arguments; any extra argument falls through to the error at the end.
                if (argCount == 1)
                {
                    FluxMessageDataScriptableData result = new FluxMessageDataScriptableData();
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            return Lua.luaL_error(L, "invalid arguments to FluxMessageDataScriptableData constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_messageId(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxMessageDataScriptableData data = (FluxMessageDataScriptableData)translator.FastGetCSObj(L, 1);
                // messageId goes back to Lua as an integer.
                Lua.xlua_pushinteger(L, data.messageId);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_message(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxMessageDataScriptableData data = (FluxMessageDataScriptableData)translator.FastGetCSObj(L, 1);
                // The member is pushed as a Lua string.
                Lua.lua_pushstring(L, data.message);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_messageId(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxMessageDataScriptableData data = (FluxMessageDataScriptableData)translator.FastGetCSObj(L, 1);
                // The value read from slot 2 is written straight into messageId with no validation
                // in this wrapper.
                data.messageId = (int)Lua.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_message(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxMessageDataScriptableData data = (FluxMessageDataScriptableData)translator.FastGetCSObj(L, 1);
                // lua_tostring reads slot 2 as a C# string, and the assignment overwrites the
                // previous message.
                data.message = Lua.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, String.Concat(new object[]
                {
                    "c# exception:",
                    e
                }));
            }
            return 0;
        }
    }
}
