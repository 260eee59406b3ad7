namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class LoginBonusNormalWrap
    {
        public LoginBonusNormalWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(LoginBonusNormal);
            // The numbers 4, 2 and 2 correspond to the four methods, two getters and two setters
            // registered below. Adding or removing a RegisterFunc line should change them to
            // match.
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 2, 2, -1);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -3, "Refresh", _m_Refresh);
            Utils.RegisterFunc(L, -3, "In", _m_In);
            Utils.RegisterFunc(L, -3, "Tap", _m_Tap);
            Utils.RegisterFunc(L, -2, "OnCallBack", _g_get_OnCallBack);
            Utils.RegisterFunc(L, -2, "NextSceneCallBack", _g_get_NextSceneCallBack);
            // These are the same names as the getters above, but registered in the setter table at
            // -1, so assignments from Lua route to the _s_set_ callbacks.
            Utils.RegisterFunc(L, -1, "OnCallBack", _s_set_OnCallBack);
            Utils.RegisterFunc(L, -1, "NextSceneCallBack", _s_set_NextSceneCallBack);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                // Slot 1 holds the class table passed by the call, so a count of one means Lua
                // supplied no constructor arguments. The new object is pushed as the single return
                // value.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    LoginBonusNormal obj = new LoginBonusNormal();
                    ObjectTranslatorPool.Instance.Find(L).Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoginBonusNormal constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_NextSceneCallBack(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusNormal normal = (LoginBonusNormal) translator.FastGetCSObj(L, 1);
                // The translator converts the stored Action for Lua, and returning 1 tells Lua
                // that one result was pushed.
                translator.Push(L, normal.NextSceneCallBack);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_OnCallBack(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusNormal normal = (LoginBonusNormal) translator.FastGetCSObj(L, 1);
                translator.Push(L, normal.OnCallBack);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_In(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusNormal normal = (LoginBonusNormal) translator.FastGetCSObj(L, 1);
                // In takes no arguments, so any values after slot 1 are ignored.
                normal.In();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Init(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The cast throws InvalidCastException if slot 1 holds an object of a different
                // type, and that exception reaches the catch below like any other.
                LoginBonusNormal normal = (LoginBonusNormal) translator.FastGetCSObj(L, 1);
                normal.Init();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Refresh(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusNormal normal = (LoginBonusNormal) translator.FastGetCSObj(L, 1);
                normal.Refresh();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Tap(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusNormal normal = (LoginBonusNormal) translator.FastGetCSObj(L, 1);
                // As with the other method callbacks, returning 0 tells Lua the call produced no
                // results.
                normal.Tap();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_NextSceneCallBack(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusNormal normal = (LoginBonusNormal) translator.FastGetCSObj(L, 1);
                // GetDelegate<Action> adapts the value in slot 2 into a parameterless Action. That
                // Action replaces the stored one outright rather than being added to it.
                normal.NextSceneCallBack = translator.GetDelegate<Action>(L, 2);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_OnCallBack(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusNormal normal = (LoginBonusNormal) translator.FastGetCSObj(L, 1);
                // Assignment replaces any previous OnCallBack, so a handler set earlier is
                // dropped, not chained.
                normal.OnCallBack = translator.GetDelegate<Action>(L, 2);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }
    }
}
