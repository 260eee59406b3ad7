/*
 * Exposes LoginBonusTapArea to Lua through xLua, with OnAwake and PlayAnime as instance methods
 * and a constructor that takes no arguments. Each method callback takes the object from stack
 * index 1, calls the matching C# method and pushes nothing. Any C# exception is turned into a Lua
 * error that carries the exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class LoginBonusTapAreaWrap
    {
        public LoginBonusTapAreaWrap() {
        }

        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator;
            System.Type type;
            translator = ObjectTranslatorPool.Instance.Find(L);
            type = typeof(LoginBonusTapArea);
            // The counts are 0 metamethods, 2 methods, 0 getters and 0 setters. They match the two
            // registrations at index -3, so no fields or properties of this type are visible from
            // Lua.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "OnAwake", (XLua.LuaDLL.lua_CSFunction)_m_OnAwake);
            Utils.RegisterFunc(L, -3, "PlayAnime", (XLua.LuaDLL.lua_CSFunction)_m_PlayAnime);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The object is built only when exactly one value is on the stack. A call such as
                // LoginBonusTapArea(1) leaves two values and gets the invalid-arguments error.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1)) {
                    LoginBonusTapArea obj;
                    obj = new LoginBonusTapArea();
                    translator.Push(L, obj);
                    return 1;
                }
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoginBonusTapArea constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnAwake(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusTapArea self;
                // Arguments after the receiver are never read, so obj:OnAwake(x) behaves like
                // obj:OnAwake().
                self = (LoginBonusTapArea)translator.FastGetCSObj(L, 1);
                self.OnAwake();
                return 0;
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayAnime(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusTapArea self;
                self = (LoginBonusTapArea)translator.FastGetCSObj(L, 1);
                self.PlayAnime();
                return 0;
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
    }
}
