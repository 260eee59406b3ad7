/*
 * Exposes five static deck requests of SysRequestUnit to Lua as functions on its class table, with
 * no instance members and no usable constructor. __Register must run for a Lua state before Lua
 * code can call them. Each binding looks up the ObjectTranslator for that state, converts the Lua
 * arguments by position, calls the static method and returns nothing to Lua. C# exceptions are
 * turned into Lua errors, so a bad argument surfaces to the Lua caller as an error message.
 */
using System;
using System.Collections.Generic;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SysRequestUnitWrap
    {
        public SysRequestUnitWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator;
            Type type;
            translator = ObjectTranslatorPool.Instance.Find(L);
            type = typeof(SysRequestUnit);
            // The zero counts register no instance methods, getters or setters, so SysRequestUnit
            // objects get no Lua-visible members from this wrapper.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // __CreateInstance is passed as the constructor callback, so calling the class from
            // Lua reaches the error below. The 6 is only a size hint for the class table.
            Utils.BeginClassRegister(type, L, __CreateInstance, 6, 0, 0);
            // -4 addresses the class table that BeginClassRegister leaves on the stack.
            // Registering there makes these callable from Lua as SysRequestUnit.DeckLesson and so
            // on.
            Utils.RegisterFunc(L, -4, "DeckLesson", _m_DeckLesson_xlua_st_);
            Utils.RegisterFunc(L, -4, "DeckPerformance", _m_DeckPerformance_xlua_st_);
            Utils.RegisterFunc(L, -4, "DeckBattle", _m_DeckBattle_xlua_st_);
            Utils.RegisterFunc(L, -4, "DeckFavorite", _m_DeckFavorite_xlua_st_);
            Utils.RegisterFunc(L, -4, "DeckGet", _m_DeckGet_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
            return;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            // Raises a Lua error instead of building an object, so SysRequestUnit is usable from
            // Lua only through its static functions.
            return LuaDLL.Lua.luaL_error(L, "SysRequestUnit does not have a constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_DeckLesson_xlua_st_(IntPtr L)
        {
            // Lua arguments are 1-based: slot 1 is the list of ints and slot 2 the status-code
            // callback. Returning 0 pushes no results, so the outcome reaches Lua only through the
            // callback.
            try
            {
                ObjectTranslator translator;
                List<int> list;
                Action<Comm.Api.enStatusCode> action;
                translator = ObjectTranslatorPool.Instance.Find(L);
                list = (List<int>)translator.GetObject(L, 1, typeof(List<int>));
                action = translator.GetDelegate<Action<Comm.Api.enStatusCode>>(L, 2);
                SysRequestUnit.DeckLesson(list, action);
                return 0;
            }
            catch (Exception ex)
            {
                // Any exception, including a failed cast of slot 1 to List<int>, becomes a Lua
                // error carrying the exception text after the "c# exception:" prefix.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_DeckPerformance_xlua_st_(IntPtr L)
        {
            // Same argument layout and error handling as DeckLesson; only the static method called
            // differs.
            try
            {
                ObjectTranslator translator;
                List<int> list;
                Action<Comm.Api.enStatusCode> action;
                translator = ObjectTranslatorPool.Instance.Find(L);
                list = (List<int>)translator.GetObject(L, 1, typeof(List<int>));
                action = translator.GetDelegate<Action<Comm.Api.enStatusCode>>(L, 2);
                SysRequestUnit.DeckPerformance(list, action);
                return 0;
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_DeckBattle_xlua_st_(IntPtr L)
        {
            // Same list-plus-callback layout as DeckLesson, forwarded to DeckBattle.
            try
            {
                ObjectTranslator translator;
                List<int> list;
                Action<Comm.Api.enStatusCode> action;
                translator = ObjectTranslatorPool.Instance.Find(L);
                list = (List<int>)translator.GetObject(L, 1, typeof(List<int>));
                action = translator.GetDelegate<Action<Comm.Api.enStatusCode>>(L, 2);
                SysRequestUnit.DeckBattle(list, action);
                return 0;
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_DeckFavorite_xlua_st_(IntPtr L)
        {
            // Same list-plus-callback layout as DeckLesson, forwarded to DeckFavorite.
            try
            {
                ObjectTranslator translator;
                List<int> list;
                Action<Comm.Api.enStatusCode> action;
                translator = ObjectTranslatorPool.Instance.Find(L);
                list = (List<int>)translator.GetObject(L, 1, typeof(List<int>));
                action = translator.GetDelegate<Action<Comm.Api.enStatusCode>>(L, 2);
                SysRequestUnit.DeckFavorite(list, action);
                return 0;
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_DeckGet_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                Action<Comm.Api.enStatusCode> action;
                translator = ObjectTranslatorPool.Instance.Find(L);
                // DeckGet takes only the callback, so it is read from slot 1 rather than slot 2.
                // The argument count is not checked, so extra Lua arguments are ignored.
                action = translator.GetDelegate<Action<Comm.Api.enStatusCode>>(L, 1);
                SysRequestUnit.DeckGet(action);
                return 0;
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }
    }
}
