/*
 * Exposes UniWebViewMessage to Lua as a read-only value. The instance table gets getters for
 * rawMessage, scheme, path and args, but no setters or methods, and the class table gets a
 * constructor. The constructor builds a message from a raw string or, when called with no
 * arguments, pushes the type's default value. Each getter takes the message from slot 1 through
 * the translator's typed Get, not through a cast of FastGetCSObj as the other wrappers do, and
 * then pushes one field.
 */
namespace XLua.CSObjectWrap
{
    using System;

    using UnityObject = UnityEngine.Object;
    using Utils = XLua.Utils;

    public class UniWebViewMessageWrap
    {
        public static void __Register(IntPtr L)
        {
            // register state
            var translator = ObjectTranslatorPool.Instance.Find(L);
            var type = typeof(UniWebViewMessage);

            // Four getters and zero setters are registered, so no field can be assigned through
            // these tables from Lua.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 4, 0, -1);
            Utils.RegisterFunc(L, -2, "rawMessage", _g_get_rawMessage);
            Utils.RegisterFunc(L, -2, "scheme", _g_get_scheme);
            Utils.RegisterFunc(L, -2, "path", _g_get_path);
            Utils.RegisterFunc(L, -2, "args", _g_get_args);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                // Accepts UniWebViewMessage(str) or UniWebViewMessage(nil). With nil in slot 2,
                // lua_tostring yields null, which is passed as rawMessage to the C# constructor.
                if (LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string rawMessage = LuaDLL.Lua.lua_tostring(L, 2);
                    var gen_ret = new UniWebViewMessage(rawMessage);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // When only the class table is on the stack, no constructor runs:
                // default(UniWebViewMessage) is pushed as it is, so its fields hold their type
                // defaults.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    translator.Push(L, default(UniWebViewMessage));
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }

            // Reached for any other call shape, such as a number in slot 2 or more than one
            // argument.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UniWebViewMessage constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_rawMessage(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                // Get fills gen_to_be_invoked from slot 1 as an out parameter. Each of the four
                // getters repeats this before reading its field.
                translator.Get(L, 1, out UniWebViewMessage gen_to_be_invoked);
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.rawMessage);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_scheme(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                translator.Get(L, 1, out UniWebViewMessage gen_to_be_invoked);
                // scheme and path are pushed the same way as rawMessage, as Lua strings.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.scheme);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_path(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                translator.Get(L, 1, out UniWebViewMessage gen_to_be_invoked);
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.path);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_args(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                translator.Get(L, 1, out UniWebViewMessage gen_to_be_invoked);
                // args goes through translator.Push, not a string push, so Lua receives whatever
                // form the translator produces for its C# type.
                translator.Push(L, gen_to_be_invoked.args);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
