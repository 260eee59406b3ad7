/*
 * Exposes TutorialNavi to Lua with a zero-argument constructor and one instance method, Setup. Its
 * callback forwards five positional Lua arguments to the managed method and reports failures as
 * Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class TutorialNaviWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(TutorialNavi);
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Setup", _m_Setup);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// As in the other tutorial wrappers, only a call with nothing but the class table on the
        /// stack creates an instance.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    TutorialNavi instance = new TutorialNavi();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to TutorialNavi constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Setup(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TutorialNavi self = (TutorialNavi)translator.FastGetCSObj(L, 1);
                // The call shape is navi:Setup(a, b, text, fn, flag), so the managed arguments
                // start at stack index 2. They are read without a count or type check.
                int first = LuaAPI.xlua_tointeger(L, 2);
                int second = LuaAPI.xlua_tointeger(L, 3);
                string text = LuaAPI.lua_tostring(L, 4);
                Action callback = translator.GetDelegate<Action>(L, 5);
                // lua_toboolean follows Lua truthiness, where only nil and false give false. An
                // omitted sixth argument therefore means false, while a number such as 0 means
                // true.
                bool flag = LuaAPI.lua_toboolean(L, 6);
                self.Setup(first, second, text, callback, flag);
                return 0;
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
    }
}
