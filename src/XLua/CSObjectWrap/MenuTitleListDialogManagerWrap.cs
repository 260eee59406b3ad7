/*
 * Gives Lua read-only access to four members of MenuTitleListDialogManager and a no-argument
 * constructor; no methods or setters are registered. Each getter looks up the translator for the
 * state, reads self from slot 1 and pushes the member value through ObjectTranslator.Push, which
 * chooses the Lua representation from the value's runtime type. Exceptions inside a getter become
 * Lua errors carrying the exception text. __Register must be run on a state before Lua can read
 * these members.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class MenuTitleListDialogManagerWrap
    {
        public MenuTitleListDialogManagerWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            System.Type b = typeof(MenuTitleListDialogManager);
            // The counts declare no metamethods, no methods, four getters and no setters, matching
            // the four RegisterFunc calls below. Those calls target index -2, the getter table, so
            // Lua reads the members as fields, not as calls.
            Utils.BeginObjectRegister(b, L, a, 0, 0, 4, 0, -1);
            Utils.RegisterFunc(L, -2, "Set", (XLua.LuaDLL.lua_CSFunction)_g_get_Set);
            Utils.RegisterFunc(L, -2, "Confirm", (XLua.LuaDLL.lua_CSFunction)_g_get_Confirm);
            Utils.RegisterFunc(L, -2, "RewardItem", (XLua.LuaDLL.lua_CSFunction)_g_get_RewardItem);
            Utils.RegisterFunc(L, -2, "RewardMusic", (XLua.LuaDLL.lua_CSFunction)_g_get_RewardMusic);
            Utils.EndObjectRegister(b, L, a, null, null, null, null, null);
            // Makes __CreateInstance the function Lua runs when it calls the class table.
            Utils.BeginClassRegister(b, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(b, L, a);
        }
        /// <summary>
        /// A stack height of one means only the class table was passed, so only a call with no
        /// arguments builds a manager. Any argument leads to the "invalid arguments" error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MenuTitleListDialogManager b = new MenuTitleListDialogManager();
                    a.Push(L, b);
                    return 1;
                }
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to MenuTitleListDialogManager constructor!");
        }
        /// <summary>
        /// Lua reading obj.Set lands here. The push leaves exactly one value on the stack, which
        /// the return after the try block reports. If the lookup or the push throws, the catch
        /// returns first.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Set(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListDialogManager b = (MenuTitleListDialogManager)a.FastGetCSObj(L, 1);
                a.Push(L, b.Set);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        /// <summary>
        /// Same as the Set getter, but for the Confirm member.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Confirm(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListDialogManager b = (MenuTitleListDialogManager)a.FastGetCSObj(L, 1);
                a.Push(L, b.Confirm);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        /// <summary>
        /// Same pattern for RewardItem: one pushed value, reported by the trailing return.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RewardItem(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListDialogManager b = (MenuTitleListDialogManager)a.FastGetCSObj(L, 1);
                a.Push(L, b.RewardItem);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
        /// <summary>
        /// Same pattern for RewardMusic.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RewardMusic(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListDialogManager b = (MenuTitleListDialogManager)a.FastGetCSObj(L, 1);
                a.Push(L, b.RewardMusic);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
    }
}
