/*
 * Exposes ArbeitFluxPathData to Lua through xLua: __Register builds the instance tables (methods
 * Add and Clear, plus getters and setters for sequenceId and dataList) and the class table, whose
 * constructor is __CreateInstance. Each callback finds the ObjectTranslator for the Lua state,
 * reads the target object from stack slot 1 and any argument from slot 2, forwards the call to the
 * C# object, and turns any thrown exception into a Lua error. The element type of dataList,
 * ArbeitFluxResourcePathData, has its own wrapper, so instances built in Lua can be passed to Add
 * or placed in the array.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class ArbeitFluxPathDataWrap
    {
		public ArbeitFluxPathDataWrap()
		{
		}
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);            
            System.Type type = typeof(ArbeitFluxPathData);
			
			
			// The counts declare no metamethods, two methods, two getters and two setters,
			// matching the RegisterFunc calls below, so keep them in step when members change.
			// Those calls write into the tables this call sets up, so they must stay between it
			// and EndObjectRegister.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 2, 2, -1);
			
			//在table中创建方法
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Add", _m_Add);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clear", _m_Clear);
            
			//在table中创建成员
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceId", _g_get_sequenceId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "dataList", _g_get_dataList);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceId", _s_set_sequenceId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "dataList", _s_set_dataList);
            
            Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            // Registers the class table with __CreateInstance as its constructor and with no
            // static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			    // Exactly one value on the stack selects the parameterless constructor; any other
			    // count skips this block and ends in the invalid-arguments error below.
			    if(LuaAPI.lua_gettop(L) == 1)
			    {
				    ArbeitFluxPathData gen_ret = new ArbeitFluxPathData();
					translator.Push(L, gen_ret);
					return 1;
			    }
                
            }
            catch(Exception gen_e) {
                // luaL_error raises a Lua error carrying the exception text, so a C# failure
                // surfaces in the calling Lua code rather than escaping the callback.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ArbeitFluxPathData constructor!");
        }
		
		
		
		
		
		
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Add(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                // For obj:Add(item), slot 1 holds obj and slot 2 holds item; if slot 1 holds
                // another type, the cast throws and the catch reports it as a Lua error.
                ArbeitFluxPathData gen_to_be_invoked = (ArbeitFluxPathData)translator.FastGetCSObj(L, 1);
                
                
                
                    ArbeitFluxResourcePathData _data = (ArbeitFluxResourcePathData)translator.GetObject(L, 2, typeof(ArbeitFluxResourcePathData));
                    
                    gen_to_be_invoked.Add( _data );
                    
                    
                    
                    // Add returns nothing, so no results are reported to Lua.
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
            
            
            
                ArbeitFluxPathData gen_to_be_invoked = (ArbeitFluxPathData)translator.FastGetCSObj(L, 1);
            
            
                
                    gen_to_be_invoked.Clear(  );
                    
                    
                    
                    return 0;
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sequenceId(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitFluxPathData gen_to_be_invoked = (ArbeitFluxPathData)translator.FastGetCSObj(L, 1);
                // This getter yields one result, the pushed integer; on the exception path,
                // luaL_error is returned instead.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.sequenceId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_dataList(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitFluxPathData gen_to_be_invoked = (ArbeitFluxPathData)translator.FastGetCSObj(L, 1);
                // The array goes through translator.Push, because it has no direct Lua primitive
                // the way the integer field does.
                translator.Push(L, gen_to_be_invoked.dataList);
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
            
                ArbeitFluxPathData gen_to_be_invoked = (ArbeitFluxPathData)translator.FastGetCSObj(L, 1);
                // For obj.sequenceId = 5, slot 1 is obj and slot 2 is 5; setters push nothing and
                // return 0.
                gen_to_be_invoked.sequenceId = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_dataList(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                ArbeitFluxPathData gen_to_be_invoked = (ArbeitFluxPathData)translator.FastGetCSObj(L, 1);
                // Assignment replaces the whole array with the value converted from slot 2;
                // existing entries are not merged.
                gen_to_be_invoked.dataList = (ArbeitFluxResourcePathData[])translator.GetObject(L, 2, typeof(ArbeitFluxResourcePathData[]));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
