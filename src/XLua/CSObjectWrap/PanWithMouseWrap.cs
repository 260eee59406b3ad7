/*
 * Makes the PanWithMouse fields degrees (a Vector2) and range (a float) readable and writable from
 * Lua, and lets Lua create a PanWithMouse with no arguments. __Register runs once per Lua state
 * and binds each name to one of the static callbacks below. At run time each callback looks up the
 * translator for the state, takes the target object from stack index 1, moves one value across,
 * and returns how many results it left on the stack.
 */
namespace XLua.CSObjectWrap
{
    using System;

    using UnityEngine;
    using UnityEngine.SceneManagement;
    using UnityEngine.Events;
    using UnityEngine.UI;

    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    public class PanWithMouseWrap
    {
        /// <summary>
        /// 注册PanWithMouse需要的函数和类
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // 创建一个类，类名和使用时候的调用名
            System.Type type = typeof(PanWithMouse);
            // 开始注册实例成员
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);

            // 绑定非静态成员变量
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "degrees", _g_get_degrees);
            // The getter and setter counts passed to BeginObjectRegister, 2 and 2, match these
            // registrations, so they must change together.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "range", _g_get_range);

            // The setters use the same names as the getters, so Lua can both read and assign
            // obj.degrees and obj.range.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "degrees", _s_set_degrees);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "range", _s_set_range);

            // 结束实例成员注册
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // 给当前类创建无参构造函数
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The class table sits at index 1 of a constructor call, so a call with no
                // arguments leaves exactly one value on the stack. Any other count falls through
                // to the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    PanWithMouse obj = new PanWithMouse();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // luaL_error raises a Lua error and does not return, so the exception text,
                // including its stack trace, reaches the Lua caller. The int return only satisfies
                // the callback signature.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to PanWithMouse constructor!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_degrees(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If index 1 holds something other than a PanWithMouse, the cast or the field
                // access throws, and the catch turns that into a Lua error.
                PanWithMouse gen_to_be_invoked = (PanWithMouse)translator.FastGetCSObj(L, 1);
                // Vector2 goes through the translator's dedicated Vector2 push instead of the
                // generic Push. That one pushed value is why the method returns 1.
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.degrees);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_range(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PanWithMouse gen_to_be_invoked = (PanWithMouse)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.range);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_degrees(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PanWithMouse gen_to_be_invoked = (PanWithMouse)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector2 gen_value;
                // Index 2 holds the right-hand side of the Lua assignment, and Get converts it
                // into a Vector2 before it is stored.
                translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.degrees = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_range(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PanWithMouse gen_to_be_invoked = (PanWithMouse)translator.FastGetCSObj(L, 1);
				// lua_tonumber yields 0 for a value that is neither a number nor a numeric string,
				// so obj.range = "abc" sets range to 0. A Lua double such as 0.1 is narrowed to
				// the nearest float.
				gen_to_be_invoked.range = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters leave nothing on the stack, so they report 0 results.
            return 0;
        }

    }
}
