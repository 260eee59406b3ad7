/*
 * Binds DigestBInfo for Lua with a constructor that takes no arguments and an OnAwake method that
 * takes two integers. __Register records OnAwake as the single instance method before building the
 * class table. Each callback resolves the translator for the state and reports C# exceptions as
 * Lua errors.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;
    using LuaDLL = XLua.LuaDLL.Lua;

    public class DigestBInfoWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(DigestBInfo);
            // One method and no fields are declared, matching the single registration that
            // follows.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", new lua_CSFunction(DigestBInfoWrap._m_OnAwake));
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, new lua_CSFunction(DigestBInfoWrap.__CreateInstance), 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            int result;
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                {
                    var num2 = LuaDLL.lua_gettop(L);
                    // A single stack value is the only accepted constructor call.
                    if (num2 == 1)
                    {
                        var o = new DigestBInfo();
                        translator.Push(L, o);
                        return 1;
                    }
                }
                result = LuaDLL.luaL_error(L, "invalid arguments to DigestBInfo constructor!");
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _m_OnAwake(IntPtr L)
        {
            int result;
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var digestBInfo = (DigestBInfo)translator.FastGetCSObj(L, 1);
                // The integers are read by position from slots 2 and 3, so Lua must pass mMax
                // before mSelect. For example, obj:OnAwake(10, 3) calls OnAwake(10, 3).
                var mMax = LuaDLL.xlua_tointeger(L, 2);
                var mSelect = LuaDLL.xlua_tointeger(L, 3);
                digestBInfo.OnAwake(mMax, mSelect);
                // Zero results are reported, because OnAwake returns nothing to Lua.
                return 0;
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }
    }
}
