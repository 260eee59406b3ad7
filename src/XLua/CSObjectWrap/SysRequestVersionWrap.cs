/*
 * Binds SysRequestVersion's static GetVersionResource to Lua as a single function on the class
 * table, with no instance members and a constructor that only raises an error. After __Register
 * runs for a Lua state, Lua passes a status-code callback as the only argument. The result comes
 * back only through that callback.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SysRequestVersionWrap
    {
        public SysRequestVersionWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator;
            Type type;
            translator = ObjectTranslatorPool.Instance.Find(L);
            type = typeof(SysRequestVersion);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The 2 is only the class-table size hint. __CreateInstance makes calling
            // SysRequestVersion as a constructor from Lua raise an error.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, -4, "GetVersionResource", _m_GetVersionResource_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
            return;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            return LuaDLL.Lua.luaL_error(L, "SysRequestVersion does not have a constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetVersionResource_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                Action<Comm.Api.enStatusCode> action;
                translator = ObjectTranslatorPool.Instance.Find(L);
                // Returning 0 after the call means nothing is pushed. An exception from converting
                // the callback or from the call becomes a Lua error below.
                action = translator.GetDelegate<Action<Comm.Api.enStatusCode>>(L, 1);
                SysRequestVersion.GetVersionResource(action);
                return 0;
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }
    }
}
