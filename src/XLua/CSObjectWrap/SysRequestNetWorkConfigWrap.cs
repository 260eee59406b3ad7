/*
 * Exposes the static members GetConfigUrl and go of SysRequestNetWorkConfig to Lua through xLua.
 * __Register adds no instance members and places both functions on the class table. Calling the
 * type as a constructor from Lua raises an error. Each callback reads its arguments from Lua stack
 * slots starting at 1 and calls the C# method. It then returns how many values it pushed, and any
 * C# exception becomes a Lua error whose message starts with "c# exception:".
 */
using System;
using Comm.Api;

namespace XLua.CSObjectWrap
{
    public class SysRequestNetWorkConfigWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(SysRequestNetWorkConfig);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The 3 is one more than the number of functions registered below; every wrapper in
            // these files keeps that same relation.
            Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
            Utils.RegisterFunc(L, -4, "GetConfigUrl", _m_GetConfigUrl_xlua_st_);
            Utils.RegisterFunc(L, -4, "go", _m_go_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            return XLua.LuaDLL.Lua.luaL_error(L, "SysRequestNetWorkConfig does not have a constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetConfigUrl_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppVersionData.A3Channel channelType;
                translator.Get<AppVersionData.A3Channel>(L, 1, out channelType);
                string[] result = SysRequestNetWorkConfig.GetConfigUrl(channelType);
                translator.Push(L, result);
                // Returns 1 because exactly one value, the string array from GetConfigUrl, was
                // pushed onto the Lua stack.
                return 1;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_go_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppVersionData.A3Channel channelType;
                translator.Get<AppVersionData.A3Channel>(L, 1, out channelType);
                // The Lua function in slot 2 is turned into the completion delegate. Nothing is
                // pushed, so the Lua call gets no results.
                Action<enStatusCode> back = translator.GetDelegate<Action<enStatusCode>>(L, 2);
                SysRequestNetWorkConfig.go(channelType, back);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
