/*
 * Exposes LoginBonusNormalTotal to xLua scripts. __Register builds the object method table holding
 * Init and Refresh, and installs __CreateInstance as the constructor Lua calls on the class. Each
 * callback looks up the ObjectTranslator tied to the Lua state, takes the target object from stack
 * slot 1 and forwards the call. Any C# exception is reported back to Lua as an error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class LoginBonusNormalTotalWrap
    {
        public LoginBonusNormalTotalWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(LoginBonusNormalTotal);
            // The counts after the translator are 0 metamethods, 2 methods, 0 getters and 0
            // setters, matching the RegisterFunc calls that follow. Index -3 in those calls names
            // the method table this call leaves on the stack.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -3, "Refresh", _m_Refresh);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                // Calling the class from Lua passes the class table itself as the first argument,
                // so a stack of exactly one value means no constructor arguments were given. Any
                // other count falls through to the invalid-arguments error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    LoginBonusNormalTotal obj = new LoginBonusNormalTotal();
                    ObjectTranslatorPool.Instance.Find(L).Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoginBonusNormalTotal constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Init(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusNormalTotal total = (LoginBonusNormalTotal) translator.FastGetCSObj(L, 1);
                total.Init();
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
                LoginBonusNormalTotal total = (LoginBonusNormalTotal) translator.FastGetCSObj(L, 1);
                total.Refresh();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }
    }
}
