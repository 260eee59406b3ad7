/*
 * Binds DigestBg for Lua with a constructor that takes no arguments and an OnAwake method that
 * takes three strings. __Register records OnAwake as the single instance method before building
 * the class table. Each callback resolves the translator for the state and reports any C#
 * exception as a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;
    using LuaDLL = XLua.LuaDLL.Lua;

    public class DigestBgWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(DigestBg);
            // One method and no getters or setters, matching the OnAwake registration.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", new lua_CSFunction(DigestBgWrap._m_OnAwake));
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, new lua_CSFunction(DigestBgWrap.__CreateInstance), 1, 0, 0);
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
                    // Only a call with one stack value builds a DigestBg.
                    if (num2 == 1)
                    {
                        var o = new DigestBg();
                        translator.Push(L, o);
                        return 1;
                    }
                }
                result = LuaDLL.luaL_error(L, "invalid arguments to DigestBg constructor!");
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
                var digestBg = (DigestBg)translator.FastGetCSObj(L, 1);
                // The three strings are read from slots 2, 3 and 4 in parameter order. For
                // example, obj:OnAwake(a, b, c) passes a as image_Path and c as
                // support_Image_Path.
                var image_Path = LuaDLL.lua_tostring(L, 2);
                var second_Image_Path = LuaDLL.lua_tostring(L, 3);
                var support_Image_Path = LuaDLL.lua_tostring(L, 4);
                digestBg.OnAwake(image_Path, second_Image_Path, support_Image_Path);
                // Zero results, since OnAwake returns nothing to Lua.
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
