/*
 * Exposes UITransformTransition to Lua through xLua. __Register builds the instance-side tables
 * (the OnInit method plus getters and setters for MoveRange and moveRange) and the class-side
 * table whose constructor is __CreateInstance. Each callback resolves the ObjectTranslator for the
 * calling Lua state and reads the target object from stack slot 1. Any C# exception is turned into
 * a Lua error carrying the exception text.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RuntimeStateKey = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class UITransformTransitionWrap
    {
        public UITransformTransitionWrap()
        {
        }

        public static void __Register(RuntimeStateKey L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(UITransformTransition);
            // The counts after the translator must match the registrations below: 0 metamethods, 1
            // method, 2 getters and 2 setters; -3, -2 and -1 address the method, getter and setter
            // tables in that order.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 2, 2, -1);
            Utils.RegisterFunc(L, -3, "OnInit", _m_OnInit);
            // MoveRange and moveRange are separate members on the C# type, so each gets its own
            // getter and setter entry.
            Utils.RegisterFunc(L, -2, "MoveRange", _g_get_MoveRange);
            Utils.RegisterFunc(L, -2, "moveRange", _g_get_moveRange);
            Utils.RegisterFunc(L, -1, "MoveRange", _s_set_MoveRange);
            Utils.RegisterFunc(L, -1, "moveRange", _s_set_moveRange);
            Utils.EndObjectRegister(type, L, translator, null, null, null,
                                    null, null);
            // Passing __CreateInstance makes calling the class table from Lua construct a new
            // instance; no static members are registered.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RuntimeStateKey L)
        {
            
            
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The class table itself is the single stack value on a bare constructor call, so
                // any extra arguments fail this check and reach the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    UITransformTransition result = new UITransformTransition();
                    translator.Push(L, result);
                    return 1;
                }
                
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to UITransformTransition constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnInit(RuntimeStateKey L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the Lua-side self; a value of another type makes the cast throw,
                // which the catch reports as a Lua error.
                UITransformTransition obj = (UITransformTransition)translator.FastGetCSObj(L, 1);
                obj.OnInit(  );
                return 0;
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_MoveRange(RuntimeStateKey L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UITransformTransition obj = (UITransformTransition)translator.FastGetCSObj(L, 1);
                // The float is widened to a Lua number; returning 1 tells Lua one result was
                // pushed.
                LuaAPI.lua_pushnumber(L, obj.MoveRange);
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_moveRange(RuntimeStateKey L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UITransformTransition obj = (UITransformTransition)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, obj.moveRange);
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_MoveRange(RuntimeStateKey L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UITransformTransition obj = (UITransformTransition)translator.FastGetCSObj(L, 1);
                // The new value is read from slot 2 and narrowed from double to float, so
                // precision beyond single is dropped, e.g. 0.1 is stored as the nearest float.
                obj.MoveRange = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Returning 0 means a setter leaves no results on the Lua stack.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_moveRange(RuntimeStateKey L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UITransformTransition obj = (UITransformTransition)translator.FastGetCSObj(L, 1);
                obj.moveRange = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
    }
}
