/*
 * Binds CommonHeaderMypageManager into Lua through xLua with eight instance methods and a
 * no-argument constructor, and no properties. __Register builds the method table once per Lua
 * state, and each callback finds the translator for the calling state, takes self from stack slot
 * 1 and forwards to the C# method. In, Out, On and Off accept zero, one or two delegate arguments,
 * choosing by exact stack height and passing null for any left off. Exceptions thrown in C# are
 * turned into Lua errors carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CommonHeaderMypageManagerWrap
    {
        /// <summary>
        /// Only methods are registered here, so only the method table's offset is needed;
        /// BeginObjectRegister still pushes getter and setter tables above it, which is why it sits
        /// at -3.
        /// </summary>
        const int MethodIndex = -3;

        public static void __Register(IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(CommonHeaderMypageManager);
            // Counts are 0 metamethods, 8 methods and no getters or setters, agreeing with the
            // eight method registrations below.
            Utils.BeginObjectRegister(type, L, translator, 0, 8, 0, 0, -1);
            Utils.RegisterFunc(L, MethodIndex, "OnUpdate", _m_OnUpdate);
            Utils.RegisterFunc(L, MethodIndex, "OnUpdateOthers", _m_OnUpdateOthers);
            Utils.RegisterFunc(L, MethodIndex, "Init", _m_Init);
            Utils.RegisterFunc(L, MethodIndex, "In", _m_In);
            Utils.RegisterFunc(L, MethodIndex, "Out", _m_Out);
            Utils.RegisterFunc(L, MethodIndex, "On", _m_On);
            Utils.RegisterFunc(L, MethodIndex, "Off", _m_Off);
            Utils.RegisterFunc(L, MethodIndex, "ChangeScene", _m_ChangeScene);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Calling the class from Lua runs __CreateInstance; no static fields beyond the
            // declared count are set up.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1) {
                    CommonHeaderMypageManager created = new CommonHeaderMypageManager();
                    translator.Push(L, (object)created);
                    return 1;
                }
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Any call that passes arguments to the constructor reaches this error.
            return LuaAPI.luaL_error(L, "invalid arguments to CommonHeaderMypageManager constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnUpdate(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Self comes from slot 1 as in obj:OnUpdate(); a wrong value there throws and is
                // reported through the catch.
                CommonHeaderMypageManager manager = (CommonHeaderMypageManager)translator.FastGetCSObj(L, 1);
                manager.OnUpdate();
                return 0;
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnUpdateOthers(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CommonHeaderMypageManager manager = (CommonHeaderMypageManager)translator.FastGetCSObj(L, 1);
                manager.OnUpdateOthers();
                return 0;
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Init(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CommonHeaderMypageManager manager = (CommonHeaderMypageManager)translator.FastGetCSObj(L, 1);
                manager.Init();
                return 0;
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_In(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CommonHeaderMypageManager manager = (CommonHeaderMypageManager)translator.FastGetCSObj(L, 1);
                // The height includes self, so 3 means two delegates were passed, 2 means one and
                // 1 means none.
                int argCount = LuaAPI.lua_gettop(L);
                // Both slots must hold values assignable to GameObjectDelegate; for obj:In(f, g)
                // they become headInDel and headOutDel.
                if (argCount == 3 && translator.Assignable<GameObjectDelegate>(L, 2) && translator.Assignable<GameObjectDelegate>(L, 3)) {
                    GameObjectDelegate headInDel = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate headOutDel = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    manager.In(headInDel, headOutDel);
                    return 0;
                }
                // For obj:In(f) only the first delegate is converted and the second parameter
                // receives null.
                if (argCount == 2 && translator.Assignable<GameObjectDelegate>(L, 2)) {
                    GameObjectDelegate headInDel = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    manager.In(headInDel, null);
                    return 0;
                }
                // With self alone, both delegate parameters receive null.
                if (argCount == 1) {
                    manager.In(null, null);
                    return 0;
                }
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached for more than two arguments or a slot that is not a delegate, such as
            // obj:In(5).
            return LuaAPI.luaL_error(L, "invalid arguments to CommonHeaderMypageManager.In!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Out(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CommonHeaderMypageManager manager = (CommonHeaderMypageManager)translator.FastGetCSObj(L, 1);
                int argCount = LuaAPI.lua_gettop(L);
                // Same dispatch as In: two delegates, one delegate with null, or two nulls, chosen
                // by stack height.
                if (argCount == 3 && translator.Assignable<GameObjectDelegate>(L, 2) && translator.Assignable<GameObjectDelegate>(L, 3)) {
                    GameObjectDelegate headInDel = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate headOutDel = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    manager.Out(headInDel, headOutDel);
                    return 0;
                }
                if (argCount == 2 && translator.Assignable<GameObjectDelegate>(L, 2)) {
                    GameObjectDelegate headInDel = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    manager.Out(headInDel, null);
                    return 0;
                }
                if (argCount == 1) {
                    manager.Out(null, null);
                    return 0;
                }
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Heights other than 1 to 3, or non-delegate values, produce this error.
            return LuaAPI.luaL_error(L, "invalid arguments to CommonHeaderMypageManager.Out!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_On(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CommonHeaderMypageManager manager = (CommonHeaderMypageManager)translator.FastGetCSObj(L, 1);
                int argCount = LuaAPI.lua_gettop(L);
                // Same dispatch as In, forwarding to On.
                if (argCount == 3 && translator.Assignable<GameObjectDelegate>(L, 2) && translator.Assignable<GameObjectDelegate>(L, 3)) {
                    GameObjectDelegate headInDel = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate headOutDel = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    manager.On(headInDel, headOutDel);
                    return 0;
                }
                if (argCount == 2 && translator.Assignable<GameObjectDelegate>(L, 2)) {
                    GameObjectDelegate headInDel = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    manager.On(headInDel, null);
                    return 0;
                }
                if (argCount == 1) {
                    manager.On(null, null);
                    return 0;
                }
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Heights other than 1 to 3, or non-delegate values, produce this error.
            return LuaAPI.luaL_error(L, "invalid arguments to CommonHeaderMypageManager.On!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Off(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CommonHeaderMypageManager manager = (CommonHeaderMypageManager)translator.FastGetCSObj(L, 1);
                int argCount = LuaAPI.lua_gettop(L);
                // Same dispatch as In, forwarding to Off.
                if (argCount == 3 && translator.Assignable<GameObjectDelegate>(L, 2) && translator.Assignable<GameObjectDelegate>(L, 3)) {
                    GameObjectDelegate headInDel = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate headOutDel = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    manager.Off(headInDel, headOutDel);
                    return 0;
                }
                if (argCount == 2 && translator.Assignable<GameObjectDelegate>(L, 2)) {
                    GameObjectDelegate headInDel = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    manager.Off(headInDel, null);
                    return 0;
                }
                if (argCount == 1) {
                    manager.Off(null, null);
                    return 0;
                }
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Heights other than 1 to 3, or non-delegate values, produce this error.
            return LuaAPI.luaL_error(L, "invalid arguments to CommonHeaderMypageManager.Off!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ChangeScene(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CommonHeaderMypageManager manager = (CommonHeaderMypageManager)translator.FastGetCSObj(L, 1);
                // Takes no arguments beyond self; extra values on the stack are ignored rather
                // than rejected.
                manager.ChangeScene();
                return 0;
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
