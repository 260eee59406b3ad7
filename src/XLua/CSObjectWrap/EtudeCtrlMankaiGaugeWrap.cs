/*
 * Exposes EtudeCtrlMankaiGauge to Lua. __Register builds an instance method table with one entry,
 * In, and a class table whose call runs __CreateInstance. Each callback reads its inputs from the
 * Lua stack and calls the C# member. Any exception it throws is turned into a Lua error carrying
 * the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using UnityEngine;
	
    public class EtudeCtrlMankaiGaugeWrap
    {
        public EtudeCtrlMankaiGaugeWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(EtudeCtrlMankaiGauge);
            // The counts here match the RegisterFunc calls below: no metamethods, one method, no
            // getters or setters. Adding a member means changing both.
            Utils.BeginObjectRegister(type, L, objectTranslator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, (Utils.METHOD_IDX + 0), "In", (XLua.LuaDLL.lua_CSFunction)_m_In);
            Utils.EndObjectRegister(type, L, objectTranslator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, objectTranslator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // A no-argument call leaves only the class table on the stack, so a top of 1 is
                // the only accepted constructor form. Any other count falls through to the error
                // below.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    EtudeCtrlMankaiGauge o = new EtudeCtrlMankaiGauge();
                    objectTranslator.Push(L, o);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // The message is the exception's full ToString text, so Lua sees the type, message
                // and stack trace.
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to EtudeCtrlMankaiGauge constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_In(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver of a colon call. A null receiver fails at the call below
                // and lands in the catch. Extra arguments are never read.
                EtudeCtrlMankaiGauge gen_to_be_invoked = (EtudeCtrlMankaiGauge)objectTranslator.FastGetCSObj(L, 1);
                gen_to_be_invoked.In();
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
    }
}
