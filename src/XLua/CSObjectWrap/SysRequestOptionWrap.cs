/*
 * Makes SysRequestOption.Update callable from Lua as a static function, with no instance members
 * and a constructor that only raises a Lua error. The wrapper reads an integer from slot 1 and a
 * callback from slot 2 and forwards both. It returns no values and turns any C# exception into a
 * Lua error prefixed "c# exception:".
 */
using System;
using Comm.Api;

namespace XLua.CSObjectWrap
{
    public class SysRequestOptionWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(SysRequestOption);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // 2 is the single registered function plus one, matching the count rule of the other
            // wrappers.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, -4, "Update", _m_Update_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            return XLua.LuaDLL.Lua.luaL_error(L, "SysRequestOption does not have a constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Update_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int useLanguages = XLua.LuaDLL.Lua.xlua_tointeger(L, 1);
                Action<enStatusCode> cb = translator.GetDelegate<Action<enStatusCode>>(L, 2);
                SysRequestOption.Update(useLanguages, cb);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
