/*
 * Exposes LoopAnimationManager to Lua through xLua as two instance methods, SetLoopPattern and
 * GetCurrentTime, and a class table that constructs managers when called. Each method callback
 * reads the manager from stack slot 1 and an Animator from slot 2, then forwards the call.
 * GetCurrentTime sends back one number. Exceptions inside any callback become Lua errors that
 * include the exception text.
 */
using System;
using UnityEngine;
namespace XLua.CSObjectWrap
{
    public class LoopAnimationManagerWrap
    {
        public LoopAnimationManagerWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator;
            System.Type type;
            translator = ObjectTranslatorPool.Instance.Find(L);
            type = typeof(LoopAnimationManager);
            // The counts are two methods and no getters or setters, so both RegisterFunc calls
            // target the method table at slot -3.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "SetLoopPattern", _m_SetLoopPattern);
            Utils.RegisterFunc(L, -3, "GetCurrentTime", _m_GetCurrentTime);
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
                // Construction accepts only a stack of exactly one value. Other counts reach the
                // invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    var instance = new LoopAnimationManager();
                    translator.Push(L, (object)instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoopAnimationManager constructor!");
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetLoopPattern(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                LoopAnimationManager manager;
                manager = (LoopAnimationManager)translator.FastGetCSObj(L, 1);
                Animator animator;
                // The argument count is not checked here. Slot 2 is converted to Animator
                // directly, and a failed conversion or call ends in the catch.
                animator = (Animator)translator.GetObject(L, 2, typeof(Animator));
                manager.SetLoopPattern(animator);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetCurrentTime(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                LoopAnimationManager manager;
                manager = (LoopAnimationManager)translator.FastGetCSObj(L, 1);
                Animator animator;
                animator = (Animator)translator.GetObject(L, 2, typeof(Animator));
                float currentTime;
                currentTime = manager.GetCurrentTime(animator);
                // The float result is pushed as a Lua number and returned as the single result.
                LuaDLL.Lua.lua_pushnumber(L, currentTime);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
