namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class LoginBonusRookieCharactorWrap
    {
        public LoginBonusRookieCharactorWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(LoginBonusRookieCharactor);
            // The counts 0, 2, 0, 0 mean two methods and no metamethods, getters or setters,
            // matching the registrations below.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "SetLabel", _m_SetLabel);
            Utils.RegisterFunc(L, -3, "SetTexture", _m_SetTexture);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                // Exactly one stack value, the class table itself, means a no-argument call such
                // as LoginBonusRookieCharactor(). Extra arguments lead to the invalid-arguments
                // error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    LoginBonusRookieCharactor obj = new LoginBonusRookieCharactor();
                    ObjectTranslatorPool.Instance.Find(L).Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoginBonusRookieCharactor constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetLabel(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusRookieCharactor charactor = (LoginBonusRookieCharactor) translator.FastGetCSObj(L, 1);
                // Slot 2 is read as a string with lua_tostring, so a Lua number there is turned
                // into its text form by the standard Lua conversion.
                string message = LuaDLL.Lua.lua_tostring(L, 2);
                charactor.SetLabel(message);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetTexture(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusRookieCharactor charactor = (LoginBonusRookieCharactor) translator.FastGetCSObj(L, 1);
                // The path is passed straight to SetTexture, with no checks in this layer.
                string path = LuaDLL.Lua.lua_tostring(L, 2);
                charactor.SetTexture(path);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }
    }
}
