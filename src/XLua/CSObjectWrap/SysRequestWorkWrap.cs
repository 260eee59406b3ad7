/*
 * Binds three static work requests of SysRequestWork (Deck, Start, End) to Lua as class-table
 * functions, with no instance members and a constructor that only raises an error. Each binding
 * reads its arguments from fixed Lua stack slots, with the status-code callback in the last slot.
 * It then calls the static method and pushes no result. Any C# exception is reported to Lua as an
 * error carrying the exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SysRequestWorkWrap
    {
        public SysRequestWorkWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator;
            Type type;
            translator = ObjectTranslatorPool.Instance.Find(L);
            type = typeof(SysRequestWork);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The 4 is only the class-table size hint. The -4 used below is the class table left
            // on the stack by BeginClassRegister.
            Utils.BeginClassRegister(type, L, __CreateInstance, 4, 0, 0);
            Utils.RegisterFunc(L, -4, "Deck", _m_Deck_xlua_st_);
            Utils.RegisterFunc(L, -4, "Start", _m_Start_xlua_st_);
            Utils.RegisterFunc(L, -4, "End", _m_End_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
            return;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            return LuaDLL.Lua.luaL_error(L, "SysRequestWork does not have a constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Deck_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                long[] array;
                Action<Comm.Api.enStatusCode> action;
                translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 must convert to a long array. A value that cannot be cast throws, and the
                // catch turns that into a Lua error.
                array = (long[])translator.GetObject(L, 1, typeof(long[]));
                action = translator.GetDelegate<Action<Comm.Api.enStatusCode>>(L, 2);
                SysRequestWork.Deck(array, action);
                return 0;
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Start_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                int param1;
                int param2;
                Action<Comm.Api.enStatusCode> action;
                translator = ObjectTranslatorPool.Instance.Find(L);
                // Slots 1 and 2 are read as ints and slot 3 is the callback. Arguments are taken
                // by position, and the count Lua passed is never checked.
                param1 = LuaDLL.Lua.xlua_tointeger(L, 1);
                param2 = LuaDLL.Lua.xlua_tointeger(L, 2);
                action = translator.GetDelegate<Action<Comm.Api.enStatusCode>>(L, 3);
                SysRequestWork.Start(param1, param2, action);
                return 0;
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_End_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                string text;
                int value1;
                int value2;
                int value3;
                int value4;
                Action<Comm.Api.enStatusCode> action;
                translator = ObjectTranslatorPool.Instance.Find(L);
                // End takes six positional arguments: a string in slot 1, four ints in slots 2 to
                // 5 and the callback in slot 6.
                text = LuaDLL.Lua.lua_tostring(L, 1);
                value1 = LuaDLL.Lua.xlua_tointeger(L, 2);
                value2 = LuaDLL.Lua.xlua_tointeger(L, 3);
                value3 = LuaDLL.Lua.xlua_tointeger(L, 4);
                value4 = LuaDLL.Lua.xlua_tointeger(L, 5);
                action = translator.GetDelegate<Action<Comm.Api.enStatusCode>>(L, 6);
                SysRequestWork.End(text, value1, value2, value3, value4, action);
                return 0;
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }
    }
}
