/*
 * Exposes three static SysRequestRecover calls to Lua: Lp, Sp and Exp. There are no instance
 * members, and the constructor always raises a Lua error. All three wrappers share one shape: a
 * UIDialogRecoverManager.UseItemInfo object from slot 1 and a completion callback from slot 2 go
 * to the matching C# method, and nothing is returned. They differ only in which method they call.
 * A C# exception surfaces in Lua as an error prefixed "c# exception:".
 */
using System;
using Comm.Api;

namespace XLua.CSObjectWrap
{
    public class SysRequestRecoverWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(SysRequestRecover);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // 4 is the three functions registered below plus one.
            Utils.BeginClassRegister(type, L, __CreateInstance, 4, 0, 0);
            Utils.RegisterFunc(L, -4, "Lp", _m_Lp_xlua_st_);
            Utils.RegisterFunc(L, -4, "Sp", _m_Sp_xlua_st_);
            Utils.RegisterFunc(L, -4, "Exp", _m_Exp_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            return XLua.LuaDLL.Lua.luaL_error(L, "SysRequestRecover does not have a constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Lp_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // GetObject converts slot 1 to UseItemInfo. If the result is some other type, the
                // cast throws InvalidCastException, and the catch reports it to Lua as an error.
                UIDialogRecoverManager.UseItemInfo useItemInfo = (UIDialogRecoverManager.UseItemInfo)translator.GetObject(L, 1, typeof(UIDialogRecoverManager.UseItemInfo));
                Action<enStatusCode> cb = translator.GetDelegate<Action<enStatusCode>>(L, 2);
                SysRequestRecover.Lp(useItemInfo, cb);
                // Returning 0 tells Lua that the call has no results.
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Sp_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Uses the same conversion as Lp; only the target method differs.
                UIDialogRecoverManager.UseItemInfo useItemInfo = (UIDialogRecoverManager.UseItemInfo)translator.GetObject(L, 1, typeof(UIDialogRecoverManager.UseItemInfo));
                Action<enStatusCode> cb = translator.GetDelegate<Action<enStatusCode>>(L, 2);
                SysRequestRecover.Sp(useItemInfo, cb);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Exp_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogRecoverManager.UseItemInfo useItemInfo = (UIDialogRecoverManager.UseItemInfo)translator.GetObject(L, 1, typeof(UIDialogRecoverManager.UseItemInfo));
                Action<enStatusCode> cb = translator.GetDelegate<Action<enStatusCode>>(L, 2);
                SysRequestRecover.Exp(useItemInfo, cb);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
