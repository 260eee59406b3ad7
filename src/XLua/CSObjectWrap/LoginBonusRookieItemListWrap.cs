namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class LoginBonusRookieItemListWrap
    {
        public LoginBonusRookieItemListWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(LoginBonusRookieItemList);
            // The counts are 0 metamethods, 2 methods, 2 getters and 0 setters, matching the four
            // registrations below. With no setters registered, TodayItem and TomorrowItem have no
            // write path from Lua.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 2, 0, -1);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -3, "SeOff", _m_SeOff);
            Utils.RegisterFunc(L, -2, "TodayItem", _g_get_TodayItem);
            Utils.RegisterFunc(L, -2, "TomorrowItem", _g_get_TomorrowItem);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                // The single stack value is the class table from the call, so a count of one means
                // no constructor arguments were passed.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    LoginBonusRookieItemList obj = new LoginBonusRookieItemList();
                    ObjectTranslatorPool.Instance.Find(L).Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoginBonusRookieItemList constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TodayItem(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusRookieItemList list = (LoginBonusRookieItemList) translator.FastGetCSObj(L, 1);
                // TodayItem goes through translator.Push, the general path used for values that
                // are not pushed as plain integers or strings. It is returned as the single
                // result.
                translator.Push(L, list.TodayItem);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TomorrowItem(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusRookieItemList list = (LoginBonusRookieItemList) translator.FastGetCSObj(L, 1);
                // The value is read fresh on each access, so Lua sees what the list holds at that
                // moment.
                translator.Push(L, list.TomorrowItem);
                return 1;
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
                LoginBonusRookieItemList list = (LoginBonusRookieItemList) translator.FastGetCSObj(L, 1);
                list.Init();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SeOff(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusRookieItemList list = (LoginBonusRookieItemList) translator.FastGetCSObj(L, 1);
                // SeOff is the only method here that takes an argument: slot 2 is adapted to an
                // Action via GetDelegate before the call.
                Action action = translator.GetDelegate<Action>(L, 2);
                // The action is passed straight through; when or whether it runs is decided by
                // LoginBonusRookieItemList.SeOff.
                list.SeOff(action);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }
    }
}
