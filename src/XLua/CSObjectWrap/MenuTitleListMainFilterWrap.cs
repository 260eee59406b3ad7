/*
 * Exposes MenuTitleListMainFilter to Lua: five methods and a read-only Effect getter, plus a
 * no-argument constructor. Several callbacks choose between C# overloads by checking the stack
 * height and the type in slot 2, so one Lua name can reach more than one C# signature. A call that
 * matches no branch ends in an "invalid arguments" Lua error naming the method. Exceptions from
 * the C# side surface as Lua errors with the exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class MenuTitleListMainFilterWrap
    {
        public MenuTitleListMainFilterWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            System.Type b = typeof(MenuTitleListMainFilter);
            // The counts declare five methods and one getter, matching the five registrations at
            // -3, the method table, and the single Effect registration at -2, the getter table.
            Utils.BeginObjectRegister(b, L, a, 0, 5, 1, 0, -1);
            Utils.RegisterFunc(L, -3, "In", (XLua.LuaDLL.lua_CSFunction)_m_In);
            Utils.RegisterFunc(L, -3, "Out", (XLua.LuaDLL.lua_CSFunction)_m_Out);
            Utils.RegisterFunc(L, -3, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init);
            Utils.RegisterFunc(L, -3, "IsFilter", (XLua.LuaDLL.lua_CSFunction)_m_IsFilter);
            Utils.RegisterFunc(L, -3, "Change", (XLua.LuaDLL.lua_CSFunction)_m_Change);
            Utils.RegisterFunc(L, -2, "Effect", (XLua.LuaDLL.lua_CSFunction)_g_get_Effect);
            Utils.EndObjectRegister(b, L, a, null, null, null, null, null);
            // Installs __CreateInstance as the handler for calling the class table from Lua.
            Utils.BeginClassRegister(b, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(b, L, a);
        }
        /// <summary>
        /// A stack height of one means only the class table is present, so only an argument-free
        /// call constructs a filter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MenuTitleListMainFilter b = new MenuTitleListMainFilter();
                    a.Push(L, b);
                    return 1;
                }
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to MenuTitleListMainFilter constructor!");
        }
        /// <summary>
        /// With two slots and a value in slot 2 that the translator accepts as an Action, the
        /// wrapped delegate is passed to In. With self alone, as in obj:In(), In receives null. Any
        /// other shape, such as two extra arguments or an unconvertible value, falls through to the
        /// error below.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_In(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListMainFilter b = (MenuTitleListMainFilter)a.FastGetCSObj(L, 1);
                int c = XLua.LuaDLL.Lua.lua_gettop(L);
                if (c == 2 && a.Assignable<System.Action>(L, 2))
                {
                    System.Action d = a.GetDelegate<System.Action>(L, 2);
                    b.In(d);
                    return 0;
                }
                if (c == 1)
                {
                    b.In(null);
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to MenuTitleListMainFilter.In!");
        }
        /// <summary>
        /// Mirrors the In callback exactly: a convertible slot 2 passes a delegate, a call with
        /// only self passes null, and anything else reaches the Out error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Out(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListMainFilter b = (MenuTitleListMainFilter)a.FastGetCSObj(L, 1);
                int c = XLua.LuaDLL.Lua.lua_gettop(L);
                if (c == 2 && a.Assignable<System.Action>(L, 2))
                {
                    System.Action d = a.GetDelegate<System.Action>(L, 2);
                    b.Out(d);
                    return 0;
                }
                if (c == 1)
                {
                    b.Out(null);
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to MenuTitleListMainFilter.Out!");
        }
        /// <summary>
        /// Init takes nothing beyond self. Extra Lua arguments are not inspected, so they are
        /// silently ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListMainFilter b = (MenuTitleListMainFilter)a.FastGetCSObj(L, 1);
                b.Init();
                return 0;
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
        }
        /// <summary>
        /// The C# bool returned by IsFilter is pushed as a Lua boolean, giving one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsFilter(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListMainFilter b = (MenuTitleListMainFilter)a.FastGetCSObj(L, 1);
                bool c = b.IsFilter();
                XLua.LuaDLL.Lua.lua_pushboolean(L, c);
                return 1;
            }
            catch (System.Exception d)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + d);
            }
        }
        /// <summary>
        /// The boolean check runs first, so obj:Change(true) calls the Change(bool) overload. Only
        /// a non-boolean slot 2 that the translator can turn into Action&lt;bool&gt;, such as a Lua
        /// function, takes the second branch. Any other stack height or value type falls through to
        /// the error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Change(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListMainFilter b = (MenuTitleListMainFilter)a.FastGetCSObj(L, 1);
                int c = XLua.LuaDLL.Lua.lua_gettop(L);
                if (c == 2 && XLua.LuaDLL.Lua.lua_type(L, 2) == XLua.LuaTypes.LUA_TBOOLEAN)
                {
                    bool d = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
                    b.Change(d);
                    return 0;
                }
                if (c == 2 && a.Assignable<System.Action<bool>>(L, 2))
                {
                    System.Action<bool> e = a.GetDelegate<System.Action<bool>>(L, 2);
                    b.Change(e);
                    return 0;
                }
            }
            catch (System.Exception f)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + f);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to MenuTitleListMainFilter.Change!");
        }

        /// <summary>
        /// Lua reading obj.Effect gets a Lua boolean. The push is the single value reported by the
        /// return after the try, and an exception returns through the catch instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Effect(System.IntPtr L)
        {
            try
            {
                ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
                MenuTitleListMainFilter b = (MenuTitleListMainFilter)a.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushboolean(L, b.Effect);
            }
            catch (System.Exception c)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + c);
            }
            return 1;
        }
    }
}
