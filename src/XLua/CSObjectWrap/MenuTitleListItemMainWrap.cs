/*
 * Exposes MenuTitleListItemMain to Lua with a no-argument constructor and a SetEvent method.
 * SetEvent pairs a MenuTitleListData with a Lua callback. The callback converts both arguments
 * through the translator before calling C#, and any exception is raised as a Lua error with the
 * exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class MenuTitleListItemMainWrap
    {
        public MenuTitleListItemMainWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            System.Type b = typeof(MenuTitleListItemMain);
            // The counts declare one method and no getters or setters, matching the single
            // SetEvent registration into the method table at -3.
            Utils.BeginObjectRegister(b, L, a, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "SetEvent", (XLua.LuaDLL.lua_CSFunction)_m_SetEvent);
            Utils.EndObjectRegister(b, L, a, null, null, null, null, null);
            Utils.BeginClassRegister(b, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(b, L, a);
        }
        /// <summary>
        /// Building an instance requires a call with no arguments, because slot 1 already holds the
        /// class table. Any extra argument produces the "invalid arguments" error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MenuTitleListItemMain b = new MenuTitleListItemMain();
                    a.Push(L, b);
                    return 1;
                }
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to MenuTitleListItemMain constructor!");
        }
        
        /// <summary>
        /// Slot 2 is converted to MenuTitleListData, and the Lua function in slot 3 is wrapped by
        /// GetDelegate as an Action&lt;MenuTitleListData&gt;. SetEvent returns nothing, so zero
        /// results go back to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetEvent(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListItemMain b = (MenuTitleListItemMain)a.FastGetCSObj(L, 1);
                MenuTitleListData c = (MenuTitleListData)a.GetObject(L, 2, typeof(MenuTitleListData));
                System.Action<MenuTitleListData> d = a.GetDelegate<System.Action<MenuTitleListData>>(L, 3);
                b.SetEvent(c, d);
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
	}
}
