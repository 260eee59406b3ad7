/*
 * Exposes StoryMonologueManager to Lua through xLua. __Register puts seven forwarding methods, two
 * getters and one setter into the type's instance table, so Lua can read UiLabelList but not
 * assign it, while textSkipFlag is both readable and writable. Every callback looks up the
 * ObjectTranslator for L, treats stack slot 1 as the manager instance and converts any further
 * argument from slot 2. It then calls the matching member and returns how many values it pushed.
 * The two waiting checks hand back integers, the flag goes through Lua booleans, object arguments
 * pass through GetObject with a cast, and any C# exception becomes a Lua error.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using UnityEngine;
namespace XLua.CSObjectWrap
{
    public class StoryMonologueManagerWrap
    {
        public StoryMonologueManagerWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(StoryMonologueManager);

            // The counts 0, 7, 2, 1 mean no meta entries, seven methods, two getters and one
            // setter. The single setter is why Lua has no write access to UiLabelList.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 2, 1, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsWaitMonologueCommand", _m_IsWaitMonologueCommand);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsWaitMonologueEnd", _m_IsWaitMonologueEnd);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "startMonologue", _m_startMonologue);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StoryInputTouch", _m_StoryInputTouch);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "endMonologueForcing", _m_endMonologueForcing);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EndMonologue", _m_EndMonologue);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RestoreMonologue", _m_RestoreMonologue);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UiLabelList", _g_get_UiLabelList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "textSkipFlag", _g_get_textSkipFlag);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "textSkipFlag", _s_set_textSkipFlag);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                // Construction accepts no arguments: the lone stack slot is what Lua called
                // through. Any extra argument sends control to the error after the try.
                if (LuaAPI.lua_gettop(L) == 1)
                {

                    var gen_ret = new StoryMonologueManager();
                    translator.Push(L, gen_ret);
                    return 1;
                }

            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to StoryMonologueManager constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsWaitMonologueCommand(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the manager, because Lua's colon syntax places the instance first. A
                // value of the wrong type fails at the cast.
                StoryMonologueManager gen_to_be_invoked = (StoryMonologueManager)translator.FastGetCSObj(L, 1);
                {

                    var gen_ret = gen_to_be_invoked.IsWaitMonologueCommand(  );
                    // The result is pushed as a Lua integer, so Lua sees a number rather than a
                    // boolean. For example, a result of 0 is still truthy in a Lua if-test.
                    LuaAPI.xlua_pushinteger(L, gen_ret);

                    return 1;
                }
            }
            catch (Exception gen_e)
            {
                // The error text is the exception's ToString output, with its type, message and
                // stack trace, prefixed with c# exception:.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsWaitMonologueEnd(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMonologueManager gen_to_be_invoked = (StoryMonologueManager)translator.FastGetCSObj(L, 1);
                {

                    var gen_ret = gen_to_be_invoked.IsWaitMonologueEnd(  );
                    // Same integer convention as IsWaitMonologueCommand, so Lua callers must
                    // compare the number rather than test it directly.
                    LuaAPI.xlua_pushinteger(L, gen_ret);

                    return 1;
                }
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_startMonologue(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMonologueManager gen_to_be_invoked = (StoryMonologueManager)translator.FastGetCSObj(L, 1);
                {
                    // Slot 2 must convert to a StoryScenarioData. A mismatched object throws at
                    // the cast, and startMonologue is not called.
                    StoryScenarioData story = (StoryScenarioData)translator.GetObject(L, 2, typeof(StoryScenarioData));

                    gen_to_be_invoked.startMonologue( story );


                    return 0;
                }
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_StoryInputTouch(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMonologueManager gen_to_be_invoked = (StoryMonologueManager)translator.FastGetCSObj(L, 1);
                {

                    // Takes no arguments beyond the instance. Any extra values Lua passes are not
                    // read.
                    gen_to_be_invoked.StoryInputTouch(  );


                    return 0;
                }
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_endMonologueForcing(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMonologueManager gen_to_be_invoked = (StoryMonologueManager)translator.FastGetCSObj(L, 1);
                {

                    // endMonologueForcing and EndMonologue have separate callbacks. Each is
                    // forwarded unchanged, and no ordering between them is enforced here.
                    gen_to_be_invoked.endMonologueForcing(  );


                    return 0;
                }
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_EndMonologue(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMonologueManager gen_to_be_invoked = (StoryMonologueManager)translator.FastGetCSObj(L, 1);
                {

                    gen_to_be_invoked.EndMonologue(  );


                    return 0;
                }
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RestoreMonologue(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMonologueManager gen_to_be_invoked = (StoryMonologueManager)translator.FastGetCSObj(L, 1);
                {
                    // Slot 2 is converted by GetObject to a Dictionary keyed by string with
                    // HistoryMonologueData values. If the result cannot be cast to that exact
                    // type, the cast throws and RestoreMonologue is not called.
                    System.Collections.Generic.Dictionary<string, StoryHistoryManager.HistoryMonologueData> lstMonologue = (System.Collections.Generic.Dictionary<string, StoryHistoryManager.HistoryMonologueData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, StoryHistoryManager.HistoryMonologueData>));

                    gen_to_be_invoked.RestoreMonologue( lstMonologue );


                    return 0;
                }
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_UiLabelList(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMonologueManager gen_to_be_invoked = (StoryMonologueManager)translator.FastGetCSObj(L, 1);
                // UiLabelList is handed to Lua through translator.Push. With no setter registered,
                // Lua can read it but not assign it.
                translator.Push(L, gen_to_be_invoked.UiLabelList);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_textSkipFlag(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMonologueManager gen_to_be_invoked = (StoryMonologueManager)translator.FastGetCSObj(L, 1);
                // The bool field becomes a Lua boolean, unlike the integer results of the waiting
                // checks.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.textSkipFlag);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_textSkipFlag(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMonologueManager gen_to_be_invoked = (StoryMonologueManager)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: nil and false give false, and every other
                // value gives true. For example, passing 0 from Lua sets textSkipFlag to true.
                gen_to_be_invoked.textSkipFlag = LuaAPI.lua_toboolean(L, 2);

            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // No values are pushed back for an assignment.
            return 0;
        }
    }
}
