/*
 * Exposes MemberParamUpInfo to Lua through xLua, with the instance methods Init and SetInfo and a
 * constructor that takes no arguments. __Register builds the method table and the class entry, and
 * it must run for a Lua state before Lua can create or call these objects. Each callback looks up
 * the translator for the state L, reads the target object from stack slot 1 and converts the other
 * slots to C# values. It then calls the real method, and any C# exception becomes a Lua error that
 * carries the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using XLua.LuaDLL;

    public class MemberParamUpInfoWrap
    {
        public MemberParamUpInfoWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type t = typeof(MemberParamUpInfo);
            // The counts size the tables for no metamethods, two methods and no getters or
            // setters, and slot -3 then holds the method table that the RegisterFunc calls fill.
            Utils.BeginObjectRegister(t, L, translator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -3, "SetInfo", _m_SetInfo);
            Utils.EndObjectRegister(t, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(t, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(t, L, translator);
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A top of 1 means the call has nothing beyond its first slot, so only the
                // constructor with no arguments is offered.
                if (Lua.lua_gettop(L) == 1)
                {
                    MemberParamUpInfo instance = new MemberParamUpInfo();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return Lua.luaL_error(L, "invalid arguments to MemberParamUpInfo constructor!");
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _m_Init(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberParamUpInfo self = (MemberParamUpInfo)translator.FastGetCSObj(L, 1);
                int top = Lua.lua_gettop(L);
                // The overload is chosen by exact argument count and by Action compatibility:
                // obj:Init(f) gives a top of 2 and calls Init(f, null), and obj:Init() gives a top
                // of 1 and calls Init(null, null).
                if (top == 3 && translator.Assignable<Action>(L, 2) && translator.Assignable<Action>(L, 3))
                {
                    Action first = translator.GetDelegate<Action>(L, 2);
                    Action second = translator.GetDelegate<Action>(L, 3);
                    self.Init(first, second);
                    return 0;
                }
                if (top == 2 && translator.Assignable<Action>(L, 2))
                {
                    Action first = translator.GetDelegate<Action>(L, 2);
                    self.Init(first, null);
                    return 0;
                }
                if (top == 1)
                {
                    self.Init(null, null);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            // Reached when the count is outside 1 to 3 or when a slot cannot be converted to
            // Action.
            return Lua.luaL_error(L, "invalid arguments to MemberParamUpInfo.Init!");
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _m_SetInfo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberParamUpInfo self = (MemberParamUpInfo)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted directly to a 64-bit integer and passed on as the info
                // value.
                long value = Lua.lua_toint64(L, 2);
                self.SetInfo(value);
                return 0;
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
