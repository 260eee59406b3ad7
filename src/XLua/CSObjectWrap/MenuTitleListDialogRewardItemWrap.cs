/*
 * Exposes MenuTitleListDialogRewardItem to Lua with a no-argument constructor and one Set method
 * taking three strings. The callback converts the Lua values, calls the C# member, and pushes the
 * result back. Any exception is turned into a Lua error with the exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class MenuTitleListDialogRewardItemWrap
    {
        public MenuTitleListDialogRewardItemWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            System.Type b = typeof(MenuTitleListDialogRewardItem);
            // The counts declare one method and no getters or setters, matching the single
            // RegisterFunc call.
            Utils.BeginObjectRegister(b, L, a, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Set", (XLua.LuaDLL.lua_CSFunction)_m_Set);
            Utils.EndObjectRegister(b, L, a, null, null, null, null, null);
            Utils.BeginClassRegister(b, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(b, L, a);
        }
        /// <summary>
        /// Slot 1 holds the class table, so a height of one means Lua passed no constructor
        /// arguments. Anything else is rejected with the error below.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MenuTitleListDialogRewardItem b = new MenuTitleListDialogRewardItem();
                    a.Push(L, b);
                    return 1;
                }
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to MenuTitleListDialogRewardItem constructor!");
        }

        /// <summary>
        /// Slots 2, 3 and 4 are read in order and passed positionally, so obj:Set(x, y, z) hands x,
        /// y and z to Set's three parameters. lua_tostring also turns a Lua number in those slots
        /// into its string form. The object Set returns is pushed as the only result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Set(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListDialogRewardItem b = (MenuTitleListDialogRewardItem)a.FastGetCSObj(L, 1);
                string c = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                string d = XLua.LuaDLL.Lua.lua_tostring(L, 3);
                string e = XLua.LuaDLL.Lua.lua_tostring(L, 4);
                MenuTitleListDialogRewardItem f = b.Set(c, d, e);
                a.Push(L, f);
                return 1;
            }
            catch (System.Exception g)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + g);
            }
        }
    }
}
