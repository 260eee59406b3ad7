/*
 * Exposes LpController to Lua through xLua, registering a single instance method, OnUpdate, plus a
 * class table whose call constructs a controller. OnUpdate takes the controller from stack slot 1,
 * forwards the call and returns nothing to Lua. Both callbacks convert any C# exception into a Lua
 * error carrying its text.
 */
using System;
namespace XLua.CSObjectWrap
{
    public class LpControllerWrap
    {
        public LpControllerWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator;
            System.Type type;
            translator = ObjectTranslatorPool.Instance.Find(L);
            type = typeof(LpController);
            // The counts are one method and no getters or setters, which matches the lone
            // RegisterFunc call at slot -3.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "OnUpdate", _m_OnUpdate);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
            return;
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                // A controller is created only when the stack holds exactly one value. Any other
                // count produces the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    var instance = new LpController();
                    translator.Push(L, (object)instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LpController constructor!");
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnUpdate(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                LpController controller;
                // The receiver must be an LpController. A failed cast or an exception from
                // OnUpdate itself is caught below.
                controller = (LpController)translator.FastGetCSObj(L, 1);
                controller.OnUpdate();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
