/*
 * Exposes LongTapHelper to Lua through xLua, with the delegate property OnLongTap readable and
 * writable and a static Get that takes a GameObject. Instance accessors take the object from stack
 * index 1, while Get has no receiver and reads its GameObject from index 1. Each callback returns
 * how many values it pushed, and any C# exception is re-raised as a Lua error.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class LongTapHelperWrap
    {
        public LongTapHelperWrap() {
        }

        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator;
            System.Type type;
            translator = ObjectTranslatorPool.Instance.Find(L);
            type = typeof(LongTapHelper);
            // The counts are 0 metamethods, 0 methods, 1 getter and 1 setter. The getter at -2 and
            // the setter at -1 share the name OnLongTap, so reads and writes of obj.OnLongTap
            // reach different callbacks.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);
            Utils.RegisterFunc(L, -2, "OnLongTap", (XLua.LuaDLL.lua_CSFunction)_g_get_OnLongTap);
            Utils.RegisterFunc(L, -1, "OnLongTap", (XLua.LuaDLL.lua_CSFunction)_s_set_OnLongTap);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The wrappers here that have no static members pass 1. The value 2 allows for the
            // extra static entry Get, which is registered at index -4 on the class table.
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, -4, "Get", (XLua.LuaDLL.lua_CSFunction)_m_Get_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The object is constructed only for a call with no arguments, which leaves one
                // stack value. Any other count falls through to the invalid-arguments error.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1)) {
                    LongTapHelper obj;
                    obj = new LongTapHelper();
                    translator.Push(L, obj);
                    return 1;
                }
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LongTapHelper constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Get_xlua_st_(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.GameObject gameObject;
                // Get is static and called as LongTapHelper.Get(go), so index 1 holds the
                // GameObject itself. GetObject converts it to the requested type before the cast.
                gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                LongTapHelper result;
                result = LongTapHelper.Get(gameObject);
                // The LongTapHelper returned by Get goes back to Lua, which is the one result
                // counted by return 1.
                translator.Push(L, result);
                return 1;
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_OnLongTap(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LongTapHelper self;
                self = (LongTapHelper)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.OnLongTap);
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_OnLongTap(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LongTapHelper self;
                self = (LongTapHelper)translator.FastGetCSObj(L, 1);
                // Index 2 holds the assigned value. For example, helper.OnLongTap = f converts the
                // Lua function f into a System.Action.
                self.OnLongTap = translator.GetDelegate<System.Action>(L, 2);
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 0;
        }
    }
}
