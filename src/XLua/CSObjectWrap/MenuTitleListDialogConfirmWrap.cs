/*
 * Exposes MenuTitleListDialogConfirm to Lua through xLua. __Register fills the object's method
 * table with five static callbacks and installs a constructor. Each callback follows the same
 * pattern: it fetches the state's ObjectTranslator, reads self from stack slot 1 and any arguments
 * from the slots after it, calls the C# member, and pushes any result back. An exception thrown
 * inside a callback is caught and turned into a Lua error carrying the exception text, so it is
 * reported through Lua instead of escaping the callback. __Register has to run on a state before
 * Lua code can construct this type or call its methods.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class MenuTitleListDialogConfirmWrap
    {
        public MenuTitleListDialogConfirmWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            System.Type b = typeof(MenuTitleListDialogConfirm);
            // The counts declare zero metamethods, five methods, no getters and no setters,
            // matching the five RegisterFunc calls below. Adding or removing an exposed method
            // means changing the second count as well.
            Utils.BeginObjectRegister(b, L, a, 0, 5, 0, 0, -1);
            // Index -3 is the method table that BeginObjectRegister leaves on the stack; getters
            // would go to the table at -2 instead.
            Utils.RegisterFunc(L, -3, "BtnChange", (XLua.LuaDLL.lua_CSFunction)_m_BtnChange);
            Utils.RegisterFunc(L, -3, "Set", (XLua.LuaDLL.lua_CSFunction)_m_Set);
            Utils.RegisterFunc(L, -3, "EventMain", (XLua.LuaDLL.lua_CSFunction)_m_EventMain);
            Utils.RegisterFunc(L, -3, "EventSub", (XLua.LuaDLL.lua_CSFunction)_m_EventSub);
            Utils.RegisterFunc(L, -3, "EventGet", (XLua.LuaDLL.lua_CSFunction)_m_EventGet);
            Utils.EndObjectRegister(b, L, a, null, null, null, null, null);
            // Installs __CreateInstance as the function that runs when Lua calls the class table.
            Utils.BeginClassRegister(b, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(b, L, a);
        }
        /// <summary>
        /// When Lua calls the class, the class table itself arrives in slot 1, so a stack height of
        /// exactly one means no constructor arguments were given. Any extra argument skips the
        /// branch and ends in the "invalid arguments" error instead of being ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MenuTitleListDialogConfirm b = new MenuTitleListDialogConfirm();
                    a.Push(L, b);
                    return 1;
                }
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to MenuTitleListDialogConfirm constructor!");
        }

        /// <summary>
        /// Self must be a MenuTitleListDialogConfirm, otherwise the cast throws and the catch
        /// reports it as a Lua error. Slot 2 is converted to MenuTitleListData by the translator,
        /// and BtnChange returns nothing, so zero results are reported to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_BtnChange(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListDialogConfirm b = (MenuTitleListDialogConfirm)a.FastGetCSObj(L, 1);
                MenuTitleListData c = (MenuTitleListData)a.GetObject(L, 2, typeof(MenuTitleListData));
                b.BtnChange(c);
                return 0;
            }
            catch (System.Exception d)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + d);
            }
        }
        /// <summary>
        /// Takes the same self and MenuTitleListData arguments as BtnChange, but pushes the object
        /// returned by Set as its single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Set(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListDialogConfirm b = (MenuTitleListDialogConfirm)a.FastGetCSObj(L, 1);
                MenuTitleListData c = (MenuTitleListData)a.GetObject(L, 2, typeof(MenuTitleListData));
                MenuTitleListDialogConfirm d = b.Set(c);
                a.Push(L, d);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        /// <summary>
        /// The Lua function in slot 2 is wrapped as a C# Action by GetDelegate, and the instance
        /// that EventMain returns is pushed as the one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EventMain(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListDialogConfirm b = (MenuTitleListDialogConfirm)a.FastGetCSObj(L, 1);
                System.Action c = a.GetDelegate<System.Action>(L, 2);
                MenuTitleListDialogConfirm d = b.EventMain(c);
                a.Push(L, d);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        /// <summary>
        /// Same shape as the EventMain callback: it converts slot 2 to an Action and pushes the
        /// object EventSub returns.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EventSub(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListDialogConfirm b = (MenuTitleListDialogConfirm)a.FastGetCSObj(L, 1);
                System.Action c = a.GetDelegate<System.Action>(L, 2);
                MenuTitleListDialogConfirm d = b.EventSub(c);
                a.Push(L, d);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        /// <summary>
        /// Same shape again: it converts slot 2 to an Action and pushes the object EventGet
        /// returns.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EventGet(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListDialogConfirm b = (MenuTitleListDialogConfirm)a.FastGetCSObj(L, 1);
                System.Action c = a.GetDelegate<System.Action>(L, 2);
                MenuTitleListDialogConfirm d = b.EventGet(c);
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
