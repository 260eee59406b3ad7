/*
 * Exposes the static members of ExtraFunc to Lua. No instance methods or fields are registered;
 * the class table carries a no-argument constructor and two static functions. DeviceCheckSuccess
 * returns a boolean. isDeviceRejected turns its two out parameters into extra Lua return values,
 * so Lua receives three results. Each callback catches C# exceptions and raises them as Lua
 * errors.
 */
using System;
using UnityEngine;

using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class ExtraFuncWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ExtraFunc);
			// All four counts are zero because no instance-side methods, getters or setters
			// follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            	
			
			
			
			
			
			
			// The count 3 is one more than the two static functions registered below, following
			// the same pattern as the other class registrations.
			Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
			
			
			
			
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "DeviceCheckSuccess", _m_DeviceCheckSuccess_xlua_st_);
            
			Utils.RegisterFunc(L, Utils.CLS_IDX, "isDeviceRejected", _m_isDeviceRejected_xlua_st_);
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Construction succeeds only when the class table is the sole stack value, that
				// is, when no arguments are passed.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					ExtraFunc __cl_gen_ret = new ExtraFunc();
					translator.Push(L, __cl_gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to ExtraFunc constructor!");
            
        }
		
		
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DeviceCheckSuccess_xlua_st_(RealStatePtr L)
        {
		    try {
            
            
            
                	
                    {
                        
                            // A static call reads no receiver and no arguments, so any values Lua
                            // passes are ignored.
                            bool __cl_gen_ret = ExtraFunc.DeviceCheckSuccess(  );
                            LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
                    }
                    
                
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_isDeviceRejected_xlua_st_(RealStatePtr L)
        {
		    try {
            
            
            
                	
                    {
                        string label;
                        string details;
                        
                            // The out parameters have no Lua counterpart as inputs; their values
                            // are pushed after the integer result instead.
                            int __cl_gen_ret = ExtraFunc.isDeviceRejected( out label, out details );
                            LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                            LuaAPI.lua_pushstring(L, label);
                            LuaAPI.lua_pushstring(L, details);
                        
                        
                        
                        // Lua sees three results in push order, e.g. local code, label, details =
                        // ExtraFunc.isDeviceRejected().
                        return 3;
                    }
                    
                
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		
		
		
		
		
		
		
    }
}
