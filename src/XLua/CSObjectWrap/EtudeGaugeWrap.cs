/*
 * Exposes EtudeGauge to Lua with a no-argument constructor and one method, SetGauge, which takes a
 * number. The wrapper reads that number straight off the stack without checking the count or type,
 * then narrows it to float before the call.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using UnityEngine;
	
    public class EtudeGaugeWrap
    {
        public EtudeGaugeWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(EtudeGauge);
            // One method slot, to match the single RegisterFunc below.
            Utils.BeginObjectRegister(type, L, objectTranslator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, (Utils.METHOD_IDX + 0), "SetGauge", (XLua.LuaDLL.lua_CSFunction)_m_SetGauge);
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
                // A top of 1 is the no-argument call, with only the class table on the stack.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    EtudeGauge o = new EtudeGauge();
                    objectTranslator.Push(L, o);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to EtudeGauge constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetGauge(System.IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                EtudeGauge gen_to_be_invoked = (EtudeGauge)objectTranslator.FastGetCSObj(L, 1);
                // lua_tonumber yields 0 for a missing or non-numeric slot 2 and converts numeric
                // strings. So obj:SetGauge("0.5") passes 0.5 and obj:SetGauge() passes 0. The
                // double is narrowed to float, so values beyond float range become infinity.
                float _value = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 2);
                gen_to_be_invoked.SetGauge(_value);
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
    }
}
