namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class LoginBonusRookieExcelCharactorWrap
    {
        public LoginBonusRookieExcelCharactorWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(LoginBonusRookieExcelCharactor);
            // The counts are 0 methods, 3 getters and 3 setters, matching the six RegisterFunc
            // calls below, so no method table entries are made.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);
            Utils.RegisterFunc(L, -2, "dayNum", _g_get_dayNum);
            Utils.RegisterFunc(L, -2, "cardID", _g_get_cardID);
            Utils.RegisterFunc(L, -2, "message", _g_get_message);
            Utils.RegisterFunc(L, -1, "dayNum", _s_set_dayNum);
            Utils.RegisterFunc(L, -1, "cardID", _s_set_cardID);
            Utils.RegisterFunc(L, -1, "message", _s_set_message);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                // A stack of one value is the class table alone, so this constructor accepts no
                // arguments from Lua and raises an error if any are given.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    LoginBonusRookieExcelCharactor obj = new LoginBonusRookieExcelCharactor();
                    ObjectTranslatorPool.Instance.Find(L).Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoginBonusRookieExcelCharactor constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_cardID(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusRookieExcelCharactor charactor = (LoginBonusRookieExcelCharactor) translator.FastGetCSObj(L, 1);
                // xlua_pushinteger pushes cardID as a Lua integer. The field is read on each call,
                // so Lua sees the current C# value rather than a copy taken at registration.
                LuaDLL.Lua.xlua_pushinteger(L, charactor.cardID);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_dayNum(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusRookieExcelCharactor charactor = (LoginBonusRookieExcelCharactor) translator.FastGetCSObj(L, 1);
                // dayNum is pushed the same way as cardID, as a Lua integer.
                LuaDLL.Lua.xlua_pushinteger(L, charactor.dayNum);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_message(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusRookieExcelCharactor charactor = (LoginBonusRookieExcelCharactor) translator.FastGetCSObj(L, 1);
                // message is pushed as a Lua string. Unlike the integer getters it goes through
                // lua_pushstring, matching the string type of the field.
                LuaDLL.Lua.lua_pushstring(L, charactor.message);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_cardID(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusRookieExcelCharactor charactor = (LoginBonusRookieExcelCharactor) translator.FastGetCSObj(L, 1);
                // The new value comes from slot 2 as an integer via xlua_tointeger. Slot 1 is
                // still the object, as in the getters.
                charactor.cardID = LuaDLL.Lua.xlua_tointeger(L, 2);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_dayNum(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusRookieExcelCharactor charactor = (LoginBonusRookieExcelCharactor) translator.FastGetCSObj(L, 1);
                // This follows the same pattern as cardID: the value at slot 2 overwrites dayNum
                // directly, with no range check in this layer.
                charactor.dayNum = LuaDLL.Lua.xlua_tointeger(L, 2);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_message(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusRookieExcelCharactor charactor = (LoginBonusRookieExcelCharactor) translator.FastGetCSObj(L, 1);
                // lua_tostring reads slot 2 as text, so a Lua number assigned to message is stored
                // as its string form.
                charactor.message = LuaDLL.Lua.lua_tostring(L, 2);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }
    }
}
