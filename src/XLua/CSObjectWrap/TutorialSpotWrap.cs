/*
 * Exposes TutorialSpot to Lua. The class table provides a zero-argument constructor, and each
 * instance gains Play, which passes one string from Lua to the managed object.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class TutorialSpotWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(TutorialSpot);
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Play", _m_Play);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// A stack depth of 1 means only the class table was passed, that is TutorialSpot() with no
        /// arguments. Anything else is rejected with the argument error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    TutorialSpot instance = new TutorialSpot();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to TutorialSpot constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Play(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TutorialSpot self = (TutorialSpot)translator.FastGetCSObj(L, 1);
                // spot:Play(name) places the string at index 2. It is read with lua_tostring
                // without checking its Lua type first.
                string name = LuaAPI.lua_tostring(L, 2);
                self.Play(name);
                return 0;
            }
            catch (Exception ex)
            {
                // A throwing call is raised as a Lua error, so Lua gets an error instead of a
                // result count.
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
    }
}
