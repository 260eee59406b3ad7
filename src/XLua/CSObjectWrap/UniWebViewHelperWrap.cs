/*
 * Exposes the static members of UniWebViewHelper to Lua. The class table gets the function
 * streamingAssetURLForPath and getters for screenHeight, screenWidth and screenScale. Instances
 * created from Lua get no members of their own. None of the static callbacks reads an object from
 * the stack; only the constructor looks up the translator.
 */
namespace XLua.CSObjectWrap
{
    using System;

    using UnityObject = UnityEngine.Object;
    using Utils = XLua.Utils;

    public class UniWebViewHelperWrap
    {
        public static void __Register(IntPtr L)
        {
            // register state
            var translator = ObjectTranslatorPool.Instance.Find(L);
            var type = typeof(UniWebViewHelper);

            // All counts are zero, so an instance created from Lua has no methods, getters or
            // setters.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class side holds the static function plus three static getters, and no static
            // setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 3, 0);
            Utils.RegisterFunc(L, -4, "streamingAssetURLForPath", _m_streamingAssetURLForPath_xlua_st_);
            Utils.RegisterFunc(L, -2, "screenHeight", _g_get_screenHeight);
            Utils.RegisterFunc(L, -2, "screenWidth", _g_get_screenWidth);
            Utils.RegisterFunc(L, -2, "screenScale", _g_get_screenScale);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a bare call with no arguments is accepted, because slot 1 is the class
                // table itself.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    var gen_ret = new UniWebViewHelper();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UniWebViewHelper constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_streamingAssetURLForPath_xlua_st_(System.IntPtr L)
        {
            try
            {
                // The path is read from slot 1 because a static call has no self, so Lua calls
                // this with a dot, as UniWebViewHelper.streamingAssetURLForPath(path).
                string _path = LuaDLL.Lua.lua_tostring(L, 1);
                var gen_ret = UniWebViewHelper.streamingAssetURLForPath(_path);
                // The C# result goes back to Lua as a string.
                LuaDLL.Lua.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_screenHeight(System.IntPtr L)
        {
            try
            {
                // Each static getter reads the C# property on every access; nothing is cached on
                // the Lua side.
                LuaDLL.Lua.xlua_pushinteger(L, UniWebViewHelper.screenHeight);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_screenWidth(System.IntPtr L)
        {
            try
            {
                LuaDLL.Lua.xlua_pushinteger(L, UniWebViewHelper.screenWidth);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_screenScale(System.IntPtr L)
        {
            try
            {
                // screenScale is pushed with xlua_pushinteger, like the two sizes, so Lua receives
                // it as an integer.
                LuaDLL.Lua.xlua_pushinteger(L, UniWebViewHelper.screenScale);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
