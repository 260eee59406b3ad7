/*
 * Lets Lua scripts build a LuaAsset with no arguments and read its LuaExtension value from the
 * class table. __Register finds the ObjectTranslator for the given Lua state and registers an
 * empty instance table. It then registers the class table with __CreateInstance as the
 * constructor.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes LuaAsset to Lua: the constructor and the LuaExtension constant.
    /// </summary>
    public class LuaAssetWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(LuaAsset);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            // LuaAsset.LuaExtension is evaluated at this call, so the class table holds the value
            // it had when registration ran.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LuaExtension", LuaAsset.LuaExtension);

            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a stack of exactly one slot builds an instance; any other count skips this
                // branch and reaches the invalid-arguments error after the try.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    LuaAsset gen_ret = new LuaAsset();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to LuaAsset constructor!");
        }
    }
}
