/*
 * Exposes LoopAnimation to Lua through xLua: an Init method, a Manager property with a getter and
 * a setter, and a class table whose call builds new instances. Every callback resolves the
 * ObjectTranslator for the Lua state and takes the receiver from stack slot 1. Init and the setter
 * read a LoopAnimationManager from slot 2, and the getter pushes the current Manager back. C#
 * exceptions thrown anywhere in these callbacks are reported to Lua as errors with the exception
 * text.
 */
using System;
using UnityEngine;
namespace XLua.CSObjectWrap
{
    public class LoopAnimationWrap
    {
        public LoopAnimationWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator;
            System.Type type;
            translator = ObjectTranslatorPool.Instance.Find(L);
            type = typeof(LoopAnimation);
            // One method, one getter and one setter are declared here. They are filled by the
            // three RegisterFunc calls into slots -3, -2 and -1 respectively.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 1, 1, -1);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            // The getter and setter share the name Manager because they go into separate tables.
            Utils.RegisterFunc(L, -2, "Manager", _g_get_Manager);
            Utils.RegisterFunc(L, -1, "Manager", _s_set_Manager);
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
                // Only a one-value stack creates an instance. Other counts skip to the error after
                // the try.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    var instance = new LoopAnimation();
                    translator.Push(L, (object)instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoopAnimation constructor!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                LoopAnimation animation;
                animation = (LoopAnimation)translator.FastGetCSObj(L, 1);
                LoopAnimationManager manager;
                // Unlike the item wrapper, this Init has a single form with no argument-count
                // test. Whatever sits in slot 2 is converted to LoopAnimationManager and passed
                // on.
                manager = (LoopAnimationManager)translator.GetObject(L, 2, typeof(LoopAnimationManager));
                animation.Init(manager);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Manager(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                LoopAnimation animation;
                animation = (LoopAnimation)translator.FastGetCSObj(L, 1);
                // The getter returns one value, the Manager pushed here.
                translator.Push(L, animation.Manager);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Manager(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                LoopAnimation animation;
                animation = (LoopAnimation)translator.FastGetCSObj(L, 1);
                // Assigning from Lua stores the converted slot 2 value, and no result is pushed.
                animation.Manager = (LoopAnimationManager)translator.GetObject(L, 2, typeof(LoopAnimationManager));
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
