/*
 * Exposes MenuTitleListDialogSet to Lua with a no-argument constructor and a Set method taking one
 * string. The callback pulls self and the string from the stack, calls the C# method, and pushes
 * its return value. Any exception becomes a Lua error carrying the exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class MenuTitleListDialogSetWrap
    {
        public MenuTitleListDialogSetWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            System.Type b = typeof(MenuTitleListDialogSet);
            // The counts declare one method and no getters or setters, in step with the one
            // RegisterFunc call at index -3.
            Utils.BeginObjectRegister(b, L, a, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Set", (XLua.LuaDLL.lua_CSFunction)_m_Set);
            Utils.EndObjectRegister(b, L, a, null, null, null, null, null);
            Utils.BeginClassRegister(b, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(b, L, a);
        }
        /// <summary>
        /// Slot 1 is the class table, so a height of one is the only accepted form: a constructor
        /// call with no arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MenuTitleListDialogSet b = new MenuTitleListDialogSet();
                    a.Push(L, b);
                    return 1;
                }
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to MenuTitleListDialogSet constructor!");
        }

        /// <summary>
        /// Reads the string in slot 2, with lua_tostring converting numbers to text. The instance
        /// returned by Set is pushed as the one Lua result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Set(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListDialogSet b = (MenuTitleListDialogSet)a.FastGetCSObj(L, 1);
                string c = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                MenuTitleListDialogSet d = b.Set(c);
                a.Push(L, d);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
