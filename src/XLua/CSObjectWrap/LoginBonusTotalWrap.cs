/*
 * Exposes LoginBonusTotal to Lua through xLua, with Init and In as instance methods and a
 * constructor that takes no arguments. Each callback resolves the ObjectTranslator for the Lua
 * state, takes the object at stack index 1 and forwards the call. Init takes no arguments. In
 * converts its second stack value into a System.Action. Exceptions become Lua errors.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class LoginBonusTotalWrap
    {
        public LoginBonusTotalWrap() {
        }

        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator;
            System.Type type;
            translator = ObjectTranslatorPool.Instance.Find(L);
            type = typeof(LoginBonusTotal);
            // The counts are 0 metamethods, 2 methods, 0 getters and 0 setters, which matches the
            // two method registrations at index -3 below.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init);
            Utils.RegisterFunc(L, -3, "In", (XLua.LuaDLL.lua_CSFunction)_m_In);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1)) {
                    LoginBonusTotal obj;
                    obj = new LoginBonusTotal();
                    translator.Push(L, obj);
                    return 1;
                }
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoginBonusTotal constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusTotal self;
                self = (LoginBonusTotal)translator.FastGetCSObj(L, 1);
                // Values passed after the receiver are not read, so extra Lua arguments to Init
                // are ignored.
                self.Init();
                return 0;
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_In(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusTotal self;
                self = (LoginBonusTotal)translator.FastGetCSObj(L, 1);
                System.Action callback;
                // No argument count is checked. Index 2 is converted by GetDelegate into the
                // System.Action that In receives, as in obj:In(function() ... end).
                callback = translator.GetDelegate<System.Action>(L, 2);
                self.In(callback);
                return 0;
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
    }
}
