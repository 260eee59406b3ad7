/*
 * Exposes Digest3DSdChrLink to Lua with one read-write GameObject field, SdChrBase, and a
 * constructor that takes no arguments. __Register installs the getter and setter in the instance
 * metatable first and then creates the class table. Each callback finds the translator for the Lua
 * state, reads the object from slot 1, and turns any C# exception into a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using XLua.LuaDLL;
    using LuaDLL = XLua.LuaDLL.Lua;

    public class Digest3DSdChrLinkWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(Digest3DSdChrLink);
            // The counts of one getter and one setter match the two SdChrBase registrations that
            // follow.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SdChrBase", new lua_CSFunction(Digest3DSdChrLinkWrap._g_get_SdChrBase));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SdChrBase", new lua_CSFunction(Digest3DSdChrLinkWrap._s_set_SdChrBase));
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, new lua_CSFunction(Digest3DSdChrLinkWrap.__CreateInstance), 1, 0, 0);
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
                    // Exactly one stack value is accepted. Any extra argument leads to the
                    // constructor error below.
                    if (num2 == 1)
                    {
                        var o = new Digest3DSdChrLink();
                        translator.Push(L, o);
                        return 1;
                    }
                }
                // This raises a Lua error and does not return normally.
                result = LuaDLL.luaL_error(L, "invalid arguments to Digest3DSdChrLink constructor!");
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_SdChrBase(IntPtr L)
        {
            int result;
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var digest3DSdChrLink = (Digest3DSdChrLink)translator.FastGetCSObj(L, 1);
                // The translator wraps the GameObject as a Lua value, and the 1 returned below
                // counts it.
                translator.Push(L, digest3DSdChrLink.SdChrBase);
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
                return result;
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_SdChrBase(IntPtr L)
        {
            int result;
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                var digest3DSdChrLink = (Digest3DSdChrLink)translator.FastGetCSObj(L, 1);
                // The translator converts the Lua value in slot 2 to GameObject. A failed cast or
                // conversion is caught and reported as a Lua error.
                digest3DSdChrLink.SdChrBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            }
            catch (Exception ex)
            {
                result = LuaDLL.luaL_error(L, "c# exception:" + ex);
                return result;
            }
            // Zero results, because an assignment returns nothing to Lua.
            return 0;
        }
    }
}
