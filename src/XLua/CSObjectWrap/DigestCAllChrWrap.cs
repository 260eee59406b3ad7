/*
 * Binds DigestCAllChr for Lua with a constructor that takes no arguments and an OnAwake method
 * that takes five integers. Registration adds OnAwake as the only instance method and then creates
 * the class table with __CreateInstance. Each callback finds the translator for the Lua state and
 * converts a thrown C# exception into a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;
    using LuaDLL = XLua.LuaDLL.Lua;

    public class DigestCAllChrWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(DigestCAllChr);
            // The counts declare one method and nothing else.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", new lua_CSFunction(DigestCAllChrWrap._m_OnAwake));
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, new lua_CSFunction(DigestCAllChrWrap.__CreateInstance), 1, 0, 0);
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
                        var o = new DigestCAllChr();
                        translator.Push(L, o);
                        return 1;
                    }
                }
                // This raises a Lua error and does not return normally.
                result = LuaDLL.luaL_error(L, "invalid arguments to DigestCAllChr constructor!");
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
                var digestCAllChr = (DigestCAllChr)translator.FastGetCSObj(L, 1);
                // The five integers are read by position from slots 2 through 6. For example,
                // obj:OnAwake(1, 2, 3, 4, 5) passes 1 as parcent and 5 as my_cnt, so the argument
                // order in Lua must match the C# parameter order.
                var parcent = LuaDLL.xlua_tointeger(L, 2);
                var add_Parcent = LuaDLL.xlua_tointeger(L, 3);
                var cnt = LuaDLL.xlua_tointeger(L, 4);
                var max = LuaDLL.xlua_tointeger(L, 5);
                var my_cnt = LuaDLL.xlua_tointeger(L, 6);
                digestCAllChr.OnAwake(parcent, add_Parcent, cnt, max, my_cnt);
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
