/*
 * Exposes AppCueSheetManager to Lua scripts through xLua. __Register installs five instance
 * methods and a constructor on the Lua-side type. Each static callback then reads its arguments
 * from the Lua stack at L, calls the matching manager method, and pushes any result back. Every
 * callback looks up the ObjectTranslator for the state, treats stack slot 1 as the manager
 * instance, and turns any .NET exception into a Lua error through luaL_error. addCueSheetList and
 * removeCueSheet choose an overload by argument count and Lua types, while the other callbacks
 * read their arguments without type checks.
 */
namespace XLua.CSObjectWrap
{
    public class AppCueSheetManagerWrap
    {
        public AppCueSheetManagerWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(AppCueSheetManager);
            // The 5 is the method count and matches the five RegisterFunc calls below, so adding
            // or removing a registered method should keep it in step.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0, -1);
            // Index -3 addresses the method table that BeginObjectRegister left on the stack, so
            // these calls must sit between the Begin and End calls.
            Utils.RegisterFunc(L, -3, "GetCueInfo", (XLua.LuaDLL.lua_CSFunction)_m_GetCueInfo);
            Utils.RegisterFunc(L, -3, "getCueSheet", (XLua.LuaDLL.lua_CSFunction)_m_getCueSheet);
            Utils.RegisterFunc(L, -3, "addCueSheetList", (XLua.LuaDLL.lua_CSFunction)_m_addCueSheetList);
            Utils.RegisterFunc(L, -3, "removeCueSheet", (XLua.LuaDLL.lua_CSFunction)_m_removeCueSheet);
            Utils.RegisterFunc(L, -3, "removeAllCueSheet", (XLua.LuaDLL.lua_CSFunction)_m_removeAllCueSheet);
            // Passing null leaves the indexer, new-indexer and base-type hooks unset, so Lua sees
            // only the five methods above.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Calling the class table from Lua is routed to __CreateInstance, which acts as the
            // constructor.
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When Lua calls the class table, slot 1 holds the class table itself, so a stack
                // of exactly one item means no constructor arguments were given. Any extra
                // argument skips this branch and ends at the error below.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    AppCueSheetManager instance = new AppCueSheetManager();
                    translator.Push(L, (object)instance);
                    return 1;
                }
            }
            catch (System.Exception ex)
            {
                // The exception's full text is appended, so the Lua error carries the .NET message
                // and stack trace.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to AppCueSheetManager constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetCueInfo(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver, so manager:GetCueInfo("se", "click") puts the manager at
                // 1 and the two names at 2 and 3.
                AppCueSheetManager manager = (AppCueSheetManager)translator.FastGetCSObj(L, 1);
                // Neither name is type-checked here: a nil argument arrives as null, and the
                // manager method decides what that means.
                string cueSheetName = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                string cueName = XLua.LuaDLL.Lua.lua_tostring(L, 3);
                CriAtomEx.CueInfo cueInfo = manager.GetCueInfo(cueSheetName, cueName);
                translator.Push(L, (object)cueInfo);
                return 1;
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_getCueSheet(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppCueSheetManager manager = (AppCueSheetManager)translator.FastGetCSObj(L, 1);
                string cueSheetName = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                AppCueSheet cueSheet = manager.getCueSheet(cueSheetName);
                translator.Push(L, (object)cueSheet);
                return 1;
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_addCueSheetList(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppCueSheetManager manager = (AppCueSheetManager)translator.FastGetCSObj(L, 1);
                int argCount = XLua.LuaDLL.Lua.lua_gettop(L);
                // Overloads are tried from most to fewest arguments. Because argCount is fixed, a
                // failed type check in the matching block falls through to the final error rather
                // than to a shorter form.
                if (argCount == 5)
                {
                    // A nil name is accepted and reaches the manager as null, and the same applies
                    // to the path at slot 4.
                    if (XLua.LuaDLL.Lua.lua_isnil(L, 2) || XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    {
                        if (XLua.LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
                        {
                            if (XLua.LuaDLL.Lua.lua_isnil(L, 4) || XLua.LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                            {
                                // The binder is read only when the translator confirms that slot 5
                                // can be converted to CriFsBinder.
                                if (translator.Assignable<CriFsBinder>(L, 5))
                                {
                                    string name = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                                    bool flag = XLua.LuaDLL.Lua.lua_toboolean(L, 3);
                                    string path = XLua.LuaDLL.Lua.lua_tostring(L, 4);
                                    CriFsBinder binder = (CriFsBinder)translator.GetObject(L, 5, typeof(CriFsBinder));
                                    AppCueSheet cueSheet = manager.addCueSheetList(name, flag, path, binder);
                                    translator.Push(L, (object)cueSheet);
                                    return 1;
                                }
                            }
                        }
                    }
                }

                if (argCount == 4)
                {
                    if (XLua.LuaDLL.Lua.lua_isnil(L, 2) || XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    {
                        if (XLua.LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
                        {
                            if (XLua.LuaDLL.Lua.lua_isnil(L, 4) || XLua.LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                            {
                                string name = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                                bool flag = XLua.LuaDLL.Lua.lua_toboolean(L, 3);
                                string path = XLua.LuaDLL.Lua.lua_tostring(L, 4);
                                // The four-argument form omits the binder, which is passed as
                                // null.
                                AppCueSheet cueSheet = manager.addCueSheetList(name, flag, path, null);
                                translator.Push(L, (object)cueSheet);
                                return 1;
                            }
                        }
                    }
                }

                if (argCount == 3)
                {
                    if (XLua.LuaDLL.Lua.lua_isnil(L, 2) || XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    {
                        if (XLua.LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
                        {
                            string name = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                            bool flag = XLua.LuaDLL.Lua.lua_toboolean(L, 3);
                            // The three-argument form passes null for both path and binder.
                            AppCueSheet cueSheet = manager.addCueSheetList(name, flag, null, null);
                            translator.Push(L, (object)cueSheet);
                            return 1;
                        }
                    }
                }

                if (argCount == 2)
                {
                    if (XLua.LuaDLL.Lua.lua_isnil(L, 2) || XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    {
                        string name = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                        // For example, manager:addCueSheetList("bgm") has two stack items, which
                        // gives addCueSheetList("bgm", false, null, null).
                        AppCueSheet cueSheet = manager.addCueSheetList(name, false, null, null);
                        translator.Push(L, (object)cueSheet);
                        return 1;
                    }
                }
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            // This is reached when the count is outside 2 to 5 or when a type check fails. For
            // example, passing a number instead of a boolean at slot 3 leads here.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to AppCueSheetManager.addCueSheetList!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_removeCueSheet(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppCueSheetManager manager = (AppCueSheetManager)translator.FastGetCSObj(L, 1);
                int argCount = XLua.LuaDLL.Lua.lua_gettop(L);
                // A call with only the receiver uses the parameterless removeCueSheet overload. It
                // returns 0 because nothing is pushed back to Lua.
                if (argCount == 1)
                {
                    manager.removeCueSheet();
                    return 0;
                }
                if (argCount == 2)
                {
                    // A nil argument is passed on as a null name to the string overload instead of
                    // selecting the parameterless one.
                    if (XLua.LuaDLL.Lua.lua_isnil(L, 2) || XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    {
                        string name = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                        manager.removeCueSheet(name);
                        return 0;
                    }
                }
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to AppCueSheetManager.removeCueSheet!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_removeAllCueSheet(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppCueSheetManager manager = (AppCueSheetManager)translator.FastGetCSObj(L, 1);
                // There is no argument-count check here, so any arguments after the receiver are
                // ignored.
                manager.removeAllCueSheet();
                return 0;
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }
    }
}
