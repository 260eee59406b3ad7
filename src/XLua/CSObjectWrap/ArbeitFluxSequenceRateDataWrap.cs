/*
 * Wraps ArbeitFluxSequenceRateData for Lua with a parameterless constructor and a getter and
 * setter for its integer sequenceId; no methods are registered. These objects are the elements
 * that ArbeitFluxRateData.Add and its rateData array take. Each callback follows the shared
 * pattern: receiver in slot 1, value in slot 2, and exceptions mapped to Lua errors.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class ArbeitFluxSequenceRateDataWrap
    {
		public ArbeitFluxSequenceRateDataWrap()
		{
		}
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);            
            System.Type type = typeof(ArbeitFluxSequenceRateData);
			
			
			// The counts (0 metamethods, 0 methods, 1 getter, 1 setter) match the single field
			// registered below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);
			
			//在table中创建成员
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceId", _g_get_sequenceId);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceId", _s_set_sequenceId);
            
            Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			    // Exactly one stack value builds a new object; any other count reaches the
			    // invalid-arguments error.
			    if(LuaAPI.lua_gettop(L) == 1)
			    {
				    ArbeitFluxSequenceRateData gen_ret = new ArbeitFluxSequenceRateData();
					translator.Push(L, gen_ret);
					return 1;
			    }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ArbeitFluxSequenceRateData constructor!");
        }
		
		
		
		
		
		
		
        
		
		
		
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceId(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitFluxSequenceRateData gen_to_be_invoked = (ArbeitFluxSequenceRateData)translator.FastGetCSObj(L, 1);
                // Pushes sequenceId as a Lua integer; the return 1 below reports that one value.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.sequenceId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sequenceId(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitFluxSequenceRateData gen_to_be_invoked = (ArbeitFluxSequenceRateData)translator.FastGetCSObj(L, 1);
                // For item.sequenceId = 3, xlua_tointeger reads 3 from slot 2 into the field;
                // nothing is pushed, so 0 is returned.
                gen_to_be_invoked.sequenceId = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
