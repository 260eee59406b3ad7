/*
 * Exposes LoginBonusSpecial to Lua through xLua, with Init, In and Tap as methods,
 * NextSceneCallBack as a read-write delegate property, and a no-argument constructor. Each
 * callback looks up the ObjectTranslator for the Lua state and takes the object from stack index
 * 1. It forwards the call and reports the number of values pushed, which is 1 for the getter and 0
 * otherwise. Exceptions become Lua errors prefixed with "c# exception:".
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class LoginBonusSpecialWrap
    {
        public LoginBonusSpecialWrap() {
        }

        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator;
            System.Type type;
            translator = ObjectTranslatorPool.Instance.Find(L);
            type = typeof(LoginBonusSpecial);
            // The counts are 0 metamethods, 3 methods, 1 getter and 1 setter. NextSceneCallBack is
            // registered twice under one name, at -2 for reading and at -1 for writing, and both
            // entries are covered by these counts.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 1, 1, -1);
            Utils.RegisterFunc(L, -3, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init);
            Utils.RegisterFunc(L, -3, "In", (XLua.LuaDLL.lua_CSFunction)_m_In);
            Utils.RegisterFunc(L, -3, "Tap", (XLua.LuaDLL.lua_CSFunction)_m_Tap);
            Utils.RegisterFunc(L, -2, "NextSceneCallBack", (XLua.LuaDLL.lua_CSFunction)_g_get_NextSceneCallBack);
            Utils.RegisterFunc(L, -1, "NextSceneCallBack", (XLua.LuaDLL.lua_CSFunction)_s_set_NextSceneCallBack);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a call that leaves a single value on the stack, meaning no constructor
                // arguments, creates an object. Every other call gets the invalid-arguments error.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1)) {
                    LoginBonusSpecial obj;
                    obj = new LoginBonusSpecial();
                    translator.Push(L, obj);
                    return 1;
                }
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoginBonusSpecial constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusSpecial self;
                self = (LoginBonusSpecial)translator.FastGetCSObj(L, 1);
                System.Action callback;
                // Init does not check the argument count. Whatever sits at index 2, usually a Lua
                // function, goes through GetDelegate to become the System.Action passed to Init,
                // and a failed conversion surfaces as a Lua error through the catch.
                callback = translator.GetDelegate<System.Action>(L, 2);
                self.Init(callback);
                return 0;
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_In(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusSpecial self;
                self = (LoginBonusSpecial)translator.FastGetCSObj(L, 1);
                // In takes no arguments here, so extra Lua values after the receiver are ignored
                // rather than rejected.
                self.In();
                return 0;
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Tap(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusSpecial self;
                self = (LoginBonusSpecial)translator.FastGetCSObj(L, 1);
                self.Tap();
                return 0;
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NextSceneCallBack(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusSpecial self;
                self = (LoginBonusSpecial)translator.FastGetCSObj(L, 1);
                // The delegate stored in NextSceneCallBack goes back to Lua through the
                // translator, and the single pushed value is why the method returns 1.
                translator.Push(L, self.NextSceneCallBack);
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_NextSceneCallBack(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusSpecial self;
                self = (LoginBonusSpecial)translator.FastGetCSObj(L, 1);
                // A setter finds the object at index 1 and the assigned value at index 2. For
                // example, obj.NextSceneCallBack = f converts f into a System.Action before
                // storing it.
                self.NextSceneCallBack = translator.GetDelegate<System.Action>(L, 2);
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            // The setter pushes nothing, so it returns 0 to Lua.
            return 0;
        }
    }
}
