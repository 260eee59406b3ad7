/*
 * Registers OpenURLOnClick with xLua so Lua can refer to the type and call its constructor. The
 * type has no methods or fields to bind, so only the no-argument constructor is wired up.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class OpenURLOnClickWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(OpenURLOnClick);
            // All member counts are zero because nothing is registered between Begin and
            // EndObjectRegister.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Exactly one stack slot, the class table, means no arguments were given; anything
                // else is reported as invalid arguments.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    OpenURLOnClick instance = new OpenURLOnClick();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // Any exception from construction or pushing is raised as a Lua error that
                // includes the exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to OpenURLOnClick constructor!");
        }
    }
}
