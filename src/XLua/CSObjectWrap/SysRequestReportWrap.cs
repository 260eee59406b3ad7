/*
 * Gives Lua access to SysRequestReport.Crashreport as a static function, with no instance members
 * and a constructor that only raises a Lua error. The wrapper reads the callback from slot 1 and
 * the content string from slot 2 and passes both on. It returns no values and converts any C#
 * exception into a Lua error prefixed "c# exception:".
 */
using System;
using Comm.Api;

namespace XLua.CSObjectWrap
{
    public class SysRequestReportWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(SysRequestReport);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, -4, "Crashreport", _m_Crashreport_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            return XLua.LuaDLL.Lua.luaL_error(L, "SysRequestReport does not have a constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Crashreport_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The callback comes first here, the reverse of most other request wrappers, so
                // Lua must pass it before the report text.
                Action<enStatusCode> cb = translator.GetDelegate<Action<enStatusCode>>(L, 1);
                string content = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                SysRequestReport.Crashreport(cb, content);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
