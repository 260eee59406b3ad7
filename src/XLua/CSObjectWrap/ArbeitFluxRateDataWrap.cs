/*
 * Makes ArbeitFluxRateData usable from Lua through xLua. __Register publishes Add and Clear as
 * methods and spotId and rateData as fields with getters and setters, then sets __CreateInstance
 * as the class constructor. Each callback resolves the ObjectTranslator for the Lua state, takes
 * the target object from stack slot 1 and any argument from slot 2, and maps exceptions to Lua
 * errors. Elements of rateData are ArbeitFluxSequenceRateData objects, which have their own
 * wrapper, so Add and the rateData setter both accept values built on the Lua side.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class ArbeitFluxRateDataWrap
    {
		public ArbeitFluxRateDataWrap()
		{
		}
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);            
            System.Type type = typeof(ArbeitFluxRateData);
			
			
			// The sizes mirror the registrations below (0 metamethods, 2 methods, 2 getters, 2
			// setters), so a new member needs the matching count raised.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 2, 2, -1);
			
			//在table中创建方法
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Add", _m_Add);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clear", _m_Clear);
            
			//在table中创建成员
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "spotId", _g_get_spotId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "rateData", _g_get_rateData);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "spotId", _s_set_spotId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "rateData", _s_set_rateData);
            
            Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            // Only the constructor is attached to the class table; spotId, rateData and the
            // methods are reached through instances.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			    // Any stack count other than one is treated as an unsupported argument list and
			    // ends in the error below.
			    if(LuaAPI.lua_gettop(L) == 1)
			    {
				    ArbeitFluxRateData gen_ret = new ArbeitFluxRateData();
					translator.Push(L, gen_ret);
					return 1;
			    }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This is reached only when the count check fails; luaL_error raises the error rather
            // than producing a usable value.
            return LuaAPI.luaL_error(L, "invalid arguments to ArbeitFluxRateData constructor!");
        }
		
		
		
		
		
		
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Add(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                // Slot 1 is the receiver; a value of another type makes the cast throw, and the
                // catch turns that into a Lua error.
                ArbeitFluxRateData gen_to_be_invoked = (ArbeitFluxRateData)translator.FastGetCSObj(L, 1);
                
                
                
                    // GetObject converts slot 2 to ArbeitFluxSequenceRateData before Add receives
                    // it.
                    ArbeitFluxSequenceRateData _data = (ArbeitFluxSequenceRateData)translator.GetObject(L, 2, typeof(ArbeitFluxSequenceRateData));
                    
                    gen_to_be_invoked.Add( _data );
                    
                    
                    
                    return 0;
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Clear(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                ArbeitFluxRateData gen_to_be_invoked = (ArbeitFluxRateData)translator.FastGetCSObj(L, 1);
            
            
                
                    // Clear reads nothing beyond the receiver in slot 1, so any extra Lua
                    // arguments are ignored.
                    gen_to_be_invoked.Clear(  );
                    
                    
                    
                    return 0;
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_spotId(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitFluxRateData gen_to_be_invoked = (ArbeitFluxRateData)translator.FastGetCSObj(L, 1);
                // xlua_pushinteger puts spotId on the stack, and the return 1 after the try tells
                // Lua that one value came back.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.spotId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_rateData(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitFluxRateData gen_to_be_invoked = (ArbeitFluxRateData)translator.FastGetCSObj(L, 1);
                // rateData is an array, so it goes through translator.Push instead of a primitive
                // push.
                translator.Push(L, gen_to_be_invoked.rateData);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_spotId(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitFluxRateData gen_to_be_invoked = (ArbeitFluxRateData)translator.FastGetCSObj(L, 1);
                // For obj.spotId = 7, obj arrives in slot 1 and 7 in slot 2; xlua_tointeger reads
                // slot 2 into the field.
                gen_to_be_invoked.spotId = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_rateData(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitFluxRateData gen_to_be_invoked = (ArbeitFluxRateData)translator.FastGetCSObj(L, 1);
                // This replaces the field with the array converted from slot 2; returning 0 means
                // the setter yields no values.
                gen_to_be_invoked.rateData = (ArbeitFluxSequenceRateData[])translator.GetObject(L, 2, typeof(ArbeitFluxSequenceRateData[]));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
