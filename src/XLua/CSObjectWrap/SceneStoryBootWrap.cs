/*
 * Exposes SceneStoryBoot to Lua with nothing but a no-argument constructor: both registration
 * phases declare zero members, and __CreateInstance pushes a new instance when the stack holds
 * exactly one value. Any exception from the constructor is turned into a Lua error carrying the
 * exception text.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class SceneStoryBootWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SceneStoryBoot);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    SceneStoryBoot obj = new SceneStoryBoot();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            // Reached when the stack holds more or fewer than one value, for example when Lua
            // passes constructor arguments.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SceneStoryBoot constructor!");
        }
    }
}
