/*
 * Exposes UniWebViewEventProcessor to Lua. Instances get one method, QueueEvent, and the class
 * gets a constructor plus a static getter for instance. A Lua value passed to QueueEvent is
 * converted by the translator into a System.Action delegate before it reaches the C# method.
 */
namespace XLua.CSObjectWrap
{
    using System;

    using UnityObject = UnityEngine.Object;
    using Utils = XLua.Utils;

    public class UniWebViewEventProcessorWrap
    {
        public static void __Register(IntPtr L)
        {
            // register state
            var translator = ObjectTranslatorPool.Instance.Find(L);
            var type = typeof(UniWebViewEventProcessor);

            // Counts: no metamethods, one method (QueueEvent), and no instance getters or setters.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "QueueEvent", _m_QueueEvent);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class side registers one static getter and no static setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 1, 0);
            Utils.RegisterFunc(L, -2, "instance", _g_get_instance);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                var translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a bare call with no arguments is accepted, because slot 1 is the class
                // table itself.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    var gen_ret = new UniWebViewEventProcessor();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UniWebViewEventProcessor constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_QueueEvent(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UniWebViewEventProcessor gen_to_be_invoked = (UniWebViewEventProcessor)translator.FastGetCSObj(L, 1);
                // Slot 2 is turned into a System.Action, so a Lua function passed here reaches
                // QueueEvent as a delegate.
                System.Action handler = translator.GetDelegate<System.Action>(L, 2);
                gen_to_be_invoked.QueueEvent(handler);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Pushes the static instance field. No matching setter is registered, so Lua cannot
        /// replace it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_instance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, UniWebViewEventProcessor.instance);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }
    }
}
