/*
 * Exposes LoginBonusSpecialTitle to Lua through xLua, with three instance methods, a read-only
 * CurrentState property and a constructor. Each callback finds the ObjectTranslator bound to the
 * calling Lua state and reads its arguments from the Lua stack, with the target object at index 1.
 * It then calls the C# member and returns how many values it pushed. A C# exception is caught and
 * raised as a Lua error that carries the exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class LoginBonusSpecialTitleWrap
    {
        public LoginBonusSpecialTitleWrap() {
        }

        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator;
            System.Type type;
            translator = ObjectTranslatorPool.Instance.Find(L);
            type = typeof(LoginBonusSpecialTitle);
            // The counts (0 metamethods, 3 methods, 1 getter, 0 setters) must match the
            // RegisterFunc calls that follow. Index -3 takes methods and -2 takes getters, so a
            // new member needs both a count change and the right index.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 1, 0, -1);
            Utils.RegisterFunc(L, -3, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init);
            Utils.RegisterFunc(L, -3, "In", (XLua.LuaDLL.lua_CSFunction)_m_In);
            Utils.RegisterFunc(L, -3, "Tap", (XLua.LuaDLL.lua_CSFunction)_m_Tap);
            Utils.RegisterFunc(L, -2, "CurrentState", (XLua.LuaDLL.lua_CSFunction)_g_get_CurrentState);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        /// <summary>
        /// The attribute marks this static method as a callback that native Lua code calls through
        /// the lua_CSFunction delegate type, which ahead-of-time compiled builds need.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The constructor takes no arguments, so only a call that leaves exactly one value
                // on the stack builds an object. Any other count skips to the invalid-arguments
                // error below.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1)) {
                    LoginBonusSpecialTitle obj;
                    obj = new LoginBonusSpecialTitle();
                    translator.Push(L, obj);
                    return 1;
                }
            } catch (System.Exception e) {
                // luaL_error raises the Lua error and does not return normally; the return
                // statement only fits the lua_CSFunction signature.
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoginBonusSpecialTitle constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusSpecialTitle self;
                // Index 1 holds the receiver of a colon call such as obj:Init(). If it is not a
                // LoginBonusSpecialTitle, the cast or the call throws and the catch reports it to
                // Lua.
                self = (LoginBonusSpecialTitle)translator.FastGetCSObj(L, 1);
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
                LoginBonusSpecialTitle self;
                self = (LoginBonusSpecialTitle)translator.FastGetCSObj(L, 1);
                int argCount;
                argCount = XLua.LuaDLL.Lua.lua_gettop(L);
                // Argument count picks the form. With two values, the second must be assignable to
                // GameObjectDelegate and is passed on. With only the receiver, In gets null.
                if (((argCount == 2) 
                            && (translator.Assignable<GameObjectDelegate>(L, 2) == true))) {
                    GameObjectDelegate callback;
                    callback = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    self.In(callback);
                    return 0;
                }
                else if ((argCount == 1)) {
                    // For example, obj:In() has argCount 1 and lands here, while obj:In(f, x) has
                    // 3 and falls through to the error below.
                    self.In(null);
                    return 0;
                }
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            // Reached when argCount is neither 1 nor 2, or when the second value cannot be
            // assigned to GameObjectDelegate.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoginBonusSpecialTitle.In!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Tap(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusSpecialTitle self;
                self = (LoginBonusSpecialTitle)translator.FastGetCSObj(L, 1);
                self.Tap();
                return 0;
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentState(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusSpecialTitle self;
                self = (LoginBonusSpecialTitle)translator.FastGetCSObj(L, 1);
                // The translator converts CurrentState according to its own type, and the method
                // returns 1 for this single pushed value.
                translator.Push(L, self.CurrentState);
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
    }
}
