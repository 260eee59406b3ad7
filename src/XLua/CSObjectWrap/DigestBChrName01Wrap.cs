/*
 * Lets Lua create DigestBChrName01 objects and call their OnAwake method with one string.
 * __Register adds OnAwake to the instance metatable as the only method and then builds the class
 * table with __CreateInstance. Both callbacks resolve the ObjectTranslator for the state and
 * convert C# exceptions into Lua errors.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;
    using LuaDLL = XLua.LuaDLL.Lua;

    public class DigestBChrName01Wrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(DigestBChrName01);
            // The 0, 1, 0, 0 counts mean no metamethods, one method, and no getters or setters,
            // which matches the single OnAwake registration.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", new lua_CSFunction(DigestBChrName01Wrap._m_OnAwake));
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, new lua_CSFunction(DigestBChrName01Wrap.__CreateInstance), 1, 0, 0);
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
                    // Only a call with a single stack value constructs an object.
                    if (num2 == 1)
                    {
                        var o = new DigestBChrName01();
                        translator.Push(L, o);
                        return 1;
                    }
                }
                result = LuaDLL.luaL_error(L, "invalid arguments to DigestBChrName01 constructor!");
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
                var digestBChrName = (DigestBChrName01)translator.FastGetCSObj(L, 1);
                // The string argument is read from slot 2, after the target object in slot 1. A
                // Lua number in that slot is converted to its string form.
                var value = LuaDLL.lua_tostring(L, 2);
                digestBChrName.OnAwake(value);
                // OnAwake gives nothing back to Lua, so zero results are reported.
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
