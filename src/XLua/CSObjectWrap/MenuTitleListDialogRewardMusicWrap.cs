/*
 * Exposes MenuTitleListDialogRewardMusic to Lua with a no-argument constructor and a one-string
 * Set method. The callback reads self and its argument from the Lua stack, calls the C# member,
 * and pushes the returned object back. Any exception is reported as a Lua error with the exception
 * text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class MenuTitleListDialogRewardMusicWrap
    {
        public MenuTitleListDialogRewardMusicWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            System.Type b = typeof(MenuTitleListDialogRewardMusic);
            // The counts declare one method and no getters or setters, matching the single
            // registration at -3, the method table.
            Utils.BeginObjectRegister(b, L, a, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Set", (XLua.LuaDLL.lua_CSFunction)_m_Set);
            Utils.EndObjectRegister(b, L, a, null, null, null, null, null);
            Utils.BeginClassRegister(b, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(b, L, a);
        }
        /// <summary>
        /// Only a call with the class table alone on the stack, meaning no arguments, creates an
        /// instance; any argument reaches the "invalid arguments" error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MenuTitleListDialogRewardMusic b = new MenuTitleListDialogRewardMusic();
                    a.Push(L, b);
                    return 1;
                }
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to MenuTitleListDialogRewardMusic constructor!");
        }

        /// <summary>
        /// Slot 2 is read as a string, with a Lua number converted to text by lua_tostring. The
        /// object Set returns is pushed as the single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Set(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListDialogRewardMusic b = (MenuTitleListDialogRewardMusic)a.FastGetCSObj(L, 1);
                string c = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                MenuTitleListDialogRewardMusic d = b.Set(c);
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
