/*
 * Binds UIDialogSimple to Lua with one string field, Text, that is both readable and writable,
 * plus a constructor taking no arguments. Each callback resolves the ObjectTranslator for the
 * state, uses the object at stack slot 1, and reports any C# exception as a Lua error.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class UIDialogSimpleWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(UIDialogSimple);
            // Counts 0, 0, 1, 1: no metamethods or methods, one getter at -2 and one setter at -1.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);

            Utils.RegisterFunc(L, -2, "Text", _g_get_Text);

            Utils.RegisterFunc(L, -1, "Text", _s_set_Text);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A top of 1 means only the class table was passed, that is, no constructor
                // arguments.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    UIDialogSimple instance = new UIDialogSimple();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogSimple constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_Text(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSimple self = (UIDialogSimple)translator.FastGetCSObj(L, 1);
                // Text is pushed as a plain Lua string, and the getter then returns 1 result.
                LuaAPI.lua_pushstring(L, self.Text);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_Text(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSimple self = (UIDialogSimple)translator.FastGetCSObj(L, 1);
                // obj.Text = v reads v from slot 2 with lua_tostring, and the setter returns 0
                // results.
                self.Text = LuaAPI.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
