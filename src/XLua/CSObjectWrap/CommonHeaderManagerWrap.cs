/*
 * Exposes CommonHeaderManager to Lua through xLua by registering ten instance methods and a
 * CurrentHeaderType property, plus a constructor that Lua reaches by calling the class. __Register
 * must run once per Lua state before scripts touch the type; it fills the method, getter and
 * setter tables that BeginObjectRegister leaves on the stack. Each callback looks up the
 * translator for the calling state, reads self from stack slot 1 and then calls the matching C#
 * member. Any .NET exception inside a callback becomes a Lua error whose message is "c#
 * exception:" followed by the exception text. In, Out, On and Off pick an overload by exact
 * argument count and pass null for delegates the caller left off.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CommonHeaderManagerWrap
    {
        /// <summary>
        /// Stack offsets of the method, getter and setter tables pushed by BeginObjectRegister,
        /// counted from the top, so -3 is the method table and -1 the setter table.
        /// </summary>
        const int MethodIndex = -3;
        const int GetterIndex = -2;
        const int SetterIndex = -1;

        /// <summary>
        /// Each RegisterFunc call writes into one of the three tables still on the stack, so every
        /// registration has to sit between BeginObjectRegister and EndObjectRegister.
        /// </summary>
        public static void __Register(IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(CommonHeaderManager);
            // The four counts after the translator are metamethods, methods, getters and setters:
            // 0, 10, 1 and 1 here, agreeing with the ten method, one getter and one setter
            // registrations below.
            Utils.BeginObjectRegister(type, L, translator, 0, 10, 1, 1, -1);
            Utils.RegisterFunc(L, MethodIndex, "Init", _m_Init);
            Utils.RegisterFunc(L, MethodIndex, "SetType", _m_SetType);
            Utils.RegisterFunc(L, MethodIndex, "ChangeScene", _m_ChangeScene);
            Utils.RegisterFunc(L, MethodIndex, "OnUpdate", _m_OnUpdate);
            Utils.RegisterFunc(L, MethodIndex, "OnUpdateOthers", _m_OnUpdateOthers);
            Utils.RegisterFunc(L, MethodIndex, "ChangeTicket", _m_ChangeTicket);
            Utils.RegisterFunc(L, MethodIndex, "In", _m_In);
            Utils.RegisterFunc(L, MethodIndex, "Out", _m_Out);
            Utils.RegisterFunc(L, MethodIndex, "On", _m_On);
            Utils.RegisterFunc(L, MethodIndex, "Off", _m_Off);
            // The property name is registered twice, once in the getter table for reads such as
            // obj.CurrentHeaderType and once in the setter table for assignments to it.
            Utils.RegisterFunc(L, GetterIndex, "CurrentHeaderType", _g_get_CurrentHeaderType);
            Utils.RegisterFunc(L, SetterIndex, "CurrentHeaderType", _s_set_CurrentHeaderType);
            // Closes the instance-side registration that all RegisterFunc calls above fed into.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // __CreateInstance becomes the function that runs when Lua calls the class table; the
            // two zero counts declare no static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1) {
                    CommonHeaderManager created = new CommonHeaderManager();
                    translator.Push(L, (object)created);
                    return 1;
                }
            } catch (Exception e) {
                // The exception's text, including its type and message, is appended so the Lua
                // side sees what failed in C#.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached when any constructor argument was given, since only the no-argument form is
            // supported.
            return LuaAPI.luaL_error(L, "invalid arguments to CommonHeaderManager constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Init(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Self is slot 1 because Lua calls these as obj:Init(); a non-matching value there
                // makes the cast or the call throw, which the catch reports as a Lua error.
                CommonHeaderManager manager = (CommonHeaderManager)translator.FastGetCSObj(L, 1);
                manager.Init();
                return 0;
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetType(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CommonHeaderManager manager = (CommonHeaderManager)translator.FastGetCSObj(L, 1);
                AppScreen.HeaderType headerType;
                // The enum is read from slot 2 without a prior Assignable check, unlike the
                // overload dispatch in In, so this method has a single signature.
                translator.Get<AppScreen.HeaderType>(L, 2, out headerType);
                manager.SetType(headerType);
                return 0;
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ChangeScene(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CommonHeaderManager manager = (CommonHeaderManager)translator.FastGetCSObj(L, 1);
                manager.ChangeScene();
                return 0;
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnUpdate(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CommonHeaderManager manager = (CommonHeaderManager)translator.FastGetCSObj(L, 1);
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
                CommonHeaderManager manager = (CommonHeaderManager)translator.FastGetCSObj(L, 1);
                manager.OnUpdateOthers();
                return 0;
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ChangeTicket(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CommonHeaderManager manager = (CommonHeaderManager)translator.FastGetCSObj(L, 1);
                CommonHeaderManager.TicketType ticketType;
                // Same pattern as SetType: slot 2 is converted straight to the nested TicketType
                // enum and handed to ChangeTicket.
                translator.Get<CommonHeaderManager.TicketType>(L, 2, out ticketType);
                manager.ChangeTicket(ticketType);
                return 0;
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_In(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CommonHeaderManager manager = (CommonHeaderManager)translator.FastGetCSObj(L, 1);
                // The stack height counts self too, so 4 means self plus three arguments; branches
                // are tried from the longest signature down.
                int argCount = LuaAPI.lua_gettop(L);
                // All three argument types must fit for this branch; for obj:In(t, f, g) the
                // height is 4 and both delegates are converted from the Lua functions in slots 3
                // and 4.
                if (argCount == 4 && translator.Assignable<AppScreen.HeaderType>(L, 2) && translator.Assignable<GameObjectDelegate>(L, 3) && translator.Assignable<GameObjectDelegate>(L, 4)) {
                    AppScreen.HeaderType screen;
                    translator.Get<AppScreen.HeaderType>(L, 2, out screen);
                    GameObjectDelegate headDel = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    GameObjectDelegate intro = translator.GetDelegate<GameObjectDelegate>(L, 4);
                    manager.In(screen, headDel, intro);
                    return 0;
                }
                // For obj:In(t, f) the height is 3, so this branch runs and the missing intro
                // delegate is passed as null.
                if (argCount == 3 && translator.Assignable<AppScreen.HeaderType>(L, 2) && translator.Assignable<GameObjectDelegate>(L, 3)) {
                    AppScreen.HeaderType screen;
                    translator.Get<AppScreen.HeaderType>(L, 2, out screen);
                    GameObjectDelegate headDel = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    manager.In(screen, headDel, null);
                    return 0;
                }
                // For obj:In(t) only the header type is given and both delegate parameters receive
                // null.
                if (argCount == 2 && translator.Assignable<AppScreen.HeaderType>(L, 2)) {
                    AppScreen.HeaderType screen;
                    translator.Get<AppScreen.HeaderType>(L, 2, out screen);
                    manager.In(screen, null, null);
                    return 0;
                }
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached when the count is outside 2 to 4 or a slot fails its Assignable check, for
            // example obj:In("x") with a string instead of a header type.
            return LuaAPI.luaL_error(L, "invalid arguments to CommonHeaderManager.In!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Out(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CommonHeaderManager manager = (CommonHeaderManager)translator.FastGetCSObj(L, 1);
                int argCount = LuaAPI.lua_gettop(L);
                // Out, On and Off share one dispatch shape: height 3 passes both delegates, 2
                // passes the first and null, and 1 (self only) passes two nulls.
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
                // Only self was supplied, so no type checks are needed before calling with two
                // null delegates.
                if (argCount == 1) {
                    manager.Out(null, null);
                    return 0;
                }
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Any other height, or a delegate slot that is not assignable, ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to CommonHeaderManager.Out!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_On(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CommonHeaderManager manager = (CommonHeaderManager)translator.FastGetCSObj(L, 1);
                int argCount = LuaAPI.lua_gettop(L);
                // Same three-way dispatch as Out, forwarding to On.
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
            // Heights other than 1 to 3, or non-delegate values in slots 2 and 3, produce this
            // error.
            return LuaAPI.luaL_error(L, "invalid arguments to CommonHeaderManager.On!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Off(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CommonHeaderManager manager = (CommonHeaderManager)translator.FastGetCSObj(L, 1);
                int argCount = LuaAPI.lua_gettop(L);
                // Same three-way dispatch as Out, forwarding to Off.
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
            // Heights other than 1 to 3, or non-delegate values in slots 2 and 3, produce this
            // error.
            return LuaAPI.luaL_error(L, "invalid arguments to CommonHeaderManager.Off!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CurrentHeaderType(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CommonHeaderManager manager = (CommonHeaderManager)translator.FastGetCSObj(L, 1);
                // The enum value is boxed and pushed as the single result; the return of 1 below
                // tells Lua that one value is on the stack.
                translator.Push(L, (object)manager.CurrentHeaderType);
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Placed after the try so the success path returns the pushed value count while the
            // catch path returns through luaL_error.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CurrentHeaderType(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CommonHeaderManager manager = (CommonHeaderManager)translator.FastGetCSObj(L, 1);
                AppScreen.HeaderType headerType;
                // Slot 1 is the object being assigned to and slot 2 the new value, as Lua passes
                // them for obj.CurrentHeaderType = value.
                translator.Get<AppScreen.HeaderType>(L, 2, out headerType);
                manager.CurrentHeaderType = headerType;
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // A setter leaves no results for Lua, so it returns 0.
            return 0;
        }
    }
}
