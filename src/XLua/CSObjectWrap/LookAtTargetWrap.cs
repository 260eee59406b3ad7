/*
 * Exposes the fields level, target and speed of LookAtTarget to Lua through xLua as readable and
 * writable properties, and adds a constructor that takes no arguments. Getters take the object
 * from stack index 1 and push the field value. Setters read the new value from index 2 and convert
 * it to the field's C# type. Every callback turns a C# exception into a Lua error.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class LookAtTargetWrap
    {
        public LookAtTargetWrap() {
        }

        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator;
            System.Type type;
            translator = ObjectTranslatorPool.Instance.Find(L);
            type = typeof(LookAtTarget);
            // The counts are 0 metamethods, 0 methods, 3 getters and 3 setters. Each field name is
            // registered once at -2 for reading and once at -1 for writing, so the counts must
            // change in pairs when a field is added.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);
            Utils.RegisterFunc(L, -2, "level", (XLua.LuaDLL.lua_CSFunction)_g_get_level);
            Utils.RegisterFunc(L, -2, "target", (XLua.LuaDLL.lua_CSFunction)_g_get_target);
            Utils.RegisterFunc(L, -2, "speed", (XLua.LuaDLL.lua_CSFunction)_g_get_speed);
            Utils.RegisterFunc(L, -1, "level", (XLua.LuaDLL.lua_CSFunction)_s_set_level);
            Utils.RegisterFunc(L, -1, "target", (XLua.LuaDLL.lua_CSFunction)_s_set_target);
            Utils.RegisterFunc(L, -1, "speed", (XLua.LuaDLL.lua_CSFunction)_s_set_speed);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Exactly one stack value means the constructor got no arguments. That is the only
                // form that builds a LookAtTarget.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1)) {
                    LookAtTarget obj;
                    obj = new LookAtTarget();
                    translator.Push(L, obj);
                    return 1;
                }
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LookAtTarget constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_level(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LookAtTarget self;
                self = (LookAtTarget)translator.FastGetCSObj(L, 1);
                // level is pushed with xlua_pushinteger, so Lua receives it as an integer rather
                // than through the translator's general Push.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, self.level);
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_target(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LookAtTarget self;
                self = (LookAtTarget)translator.FastGetCSObj(L, 1);
                // target goes through the translator's general Push so that Lua gets the object
                // reference and not a number.
                translator.Push(L, self.target);
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_speed(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LookAtTarget self;
                self = (LookAtTarget)translator.FastGetCSObj(L, 1);
                // speed is pushed as a Lua number, so the float is widened to double. For example,
                // 0.1f reads back in Lua as about 0.100000001 rather than 0.1.
                XLua.LuaDLL.Lua.lua_pushnumber(L, self.speed);
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_level(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LookAtTarget self;
                self = (LookAtTarget)translator.FastGetCSObj(L, 1);
                // The value at index 2 is read as an integer and cast to int before it is stored
                // in level.
                self.level = ((int)XLua.LuaDLL.Lua.xlua_tointeger(L, 2));
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_target(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LookAtTarget self;
                self = (LookAtTarget)translator.FastGetCSObj(L, 1);
                // GetObject converts index 2 to UnityEngine.Transform before the cast, so target
                // is always set to a Transform reference.
                self.target = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_speed(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LookAtTarget self;
                self = (LookAtTarget)translator.FastGetCSObj(L, 1);
                // lua_tonumber returns a double, and the cast to float narrows it. For example,
                // 2.5 is stored exactly, while 0.1 becomes the nearest float. A value that does
                // not convert to a number reads as 0.
                self.speed = ((float)XLua.LuaDLL.Lua.lua_tonumber(L, 2));
            } catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 0;
        }
    }
}
