/*
 * Exposes LoopAnimationItem to Lua through xLua. __Register fills the instance tables with the
 * Init method and the m_manager getter and setter, then sets up the class table, whose call runs
 * __CreateInstance. Each callback finds the ObjectTranslator bound to the Lua state, reads the
 * receiver from stack slot 1 and any argument from slot 2, calls the C# object, and pushes results
 * back. Any C# exception is caught and raised as a Lua error that carries the exception text.
 */
using System;
using UnityEngine;
namespace XLua.CSObjectWrap
{
    public class LoopAnimationItemWrap
    {
        public LoopAnimationItemWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator;
            System.Type type;
            translator = ObjectTranslatorPool.Instance.Find(L);
            type = typeof(LoopAnimationItem);
            // The counts passed here are one method, one getter and one setter, matching the three
            // RegisterFunc calls below. Slots -3, -2 and -1 are the method, getter and setter
            // tables this call leaves on the stack, so adding a member means changing both the
            // counts and the registrations.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 1, 1, -1);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -2, "m_manager", _g_get_m_manager);
            Utils.RegisterFunc(L, -1, "m_manager", _s_set_m_manager);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Makes __CreateInstance the handler that runs when Lua calls the class table.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
            return;
        }
        
        /// <summary>
        /// Marks the static method as callable from native Lua code under AOT compilation.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                // An instance is built only when exactly one value is on the stack. Any other
                // count skips to the invalid-arguments error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    var instance = new LoopAnimationItem();
                    translator.Push(L, (object)instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoopAnimationItem constructor!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                LoopAnimationItem item;
                // Slot 1 holds the receiver of a colon call. A value of another type fails the
                // cast and ends in the catch.
                item = (LoopAnimationItem)translator.FastGetCSObj(L, 1);
                int argCount;
                argCount = LuaDLL.Lua.lua_gettop(L);
                // Init has two accepted shapes. With two values, the second must be assignable to
                // LoopAnimationManager. With one value, Init runs with null. Two values where the
                // second has the wrong type fall through to the error at the end.
                if (argCount == 2 && translator.Assignable<LoopAnimationManager>(L, 2))
                {
                    LoopAnimationManager manager;
                    manager = (LoopAnimationManager)translator.GetObject(L, 2, typeof(LoopAnimationManager));
                    item.Init(manager);
                    return 0;
                }
                else
                {
                    if (argCount == 1)
                    {
                        item.Init(null);
                        return 0;
                    }
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoopAnimationItem.Init!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_m_manager(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                LoopAnimationItem item;
                item = (LoopAnimationItem)translator.FastGetCSObj(L, 1);
                // The pushed field value is the single result, reported by the return 1 after the
                // try.
                translator.Push(L, item.m_manager);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_m_manager(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                LoopAnimationItem item;
                item = (LoopAnimationItem)translator.FastGetCSObj(L, 1);
                // The value Lua assigns arrives in slot 2 and is converted to LoopAnimationManager
                // before it is stored. The setter pushes nothing, so it returns 0.
                item.m_manager = (LoopAnimationManager)translator.GetObject(L, 2, typeof(LoopAnimationManager));
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
