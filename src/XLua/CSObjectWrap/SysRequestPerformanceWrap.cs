/*
 * Binds three static request methods of SysRequestPerformance to Lua: Support, Start and Retire.
 * There are no instance members and no usable constructor. Each wrapper converts positional Lua
 * arguments to the C# parameter types, calls the method and returns no values. The completion
 * callback always sits in the last slot. A thrown C# exception is reported to Lua as an error
 * whose text starts with "c# exception:".
 */
using System;
using Comm.Api;
using Comm.Core.Api.GenericObjects.User.UDeckPerformance;

namespace XLua.CSObjectWrap
{
    public class SysRequestPerformanceWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(SysRequestPerformance);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // 4 equals the three functions registered below plus one.
            Utils.BeginClassRegister(type, L, __CreateInstance, 4, 0, 0);
            Utils.RegisterFunc(L, -4, "Support", _m_Support_xlua_st_);
            Utils.RegisterFunc(L, -4, "Start", _m_Start_xlua_st_);
            Utils.RegisterFunc(L, -4, "Retire", _m_Retire_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            return XLua.LuaDLL.Lua.luaL_error(L, "SysRequestPerformance does not have a constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Support_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Action<enStatusCode> cb = translator.GetDelegate<Action<enStatusCode>>(L, 1);
                SysRequestPerformance.Support(cb);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Start_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Start takes nine positional arguments. Slots 1, 2, 3, 5 and 8 are read as int,
                // slot 4 as a 64-bit long and slot 7 as uint, so the Lua caller must keep exactly
                // this order.
                int pversText = XLua.LuaDLL.Lua.xlua_tointeger(L, 1);
                int wversText = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                int gnVersText = XLua.LuaDLL.Lua.xlua_tointeger(L, 3);
                long fpsValue = XLua.LuaDLL.Lua.lua_toint64(L, 4);
                int useLanguagestext = XLua.LuaDLL.Lua.xlua_tointeger(L, 5);
                // If the translator returns something other than a UDeckPerformanceObject array,
                // this explicit cast throws InvalidCastException, which the catch below turns into
                // a Lua error.
                UDeckPerformanceObject[] infos = (UDeckPerformanceObject[])translator.GetObject(L, 6, typeof(UDeckPerformanceObject[]));
                uint useTime = XLua.LuaDLL.Lua.xlua_touint(L, 7);
                int memUsage = XLua.LuaDLL.Lua.xlua_tointeger(L, 8);
                Action<enStatusCode> cb = translator.GetDelegate<Action<enStatusCode>>(L, 9);
                SysRequestPerformance.Start(pversText, wversText, gnVersText, fpsValue, useLanguagestext, infos, useTime, memUsage, cb);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Retire_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int useLanguages = XLua.LuaDLL.Lua.xlua_tointeger(L, 1);
                int gVersion = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                Action<enStatusCode> cb = translator.GetDelegate<Action<enStatusCode>>(L, 3);
                // Same pattern as Start, but with only the language and version integers placed
                // before the callback.
                SysRequestPerformance.Retire(useLanguages, gVersion, cb);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
