/*
 * Exposes ExchangeScrollView to Lua. __Register first fills the instance-side tables with
 * SetActive, OnFilter and a read-only ExchangeType getter, then builds the class table, whose call
 * is routed to __CreateInstance. Each callback looks up the ObjectTranslator bound to the Lua
 * state, takes the receiver from stack slot 1 and any argument from slot 2, and calls the C#
 * member. It returns how many values it pushed, and any C# exception is caught and raised as a Lua
 * error.
 */
using System;
using UnityEngine;

using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class ExchangeScrollViewWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ExchangeScrollView);
			// The counts 2 and 1 match the two methods and the one getter registered below, and
			// the zero means no setter exists, so ExchangeType cannot be assigned from Lua; keep
			// these numbers in step when adding members.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 1, 0);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetActive", _m_SetActive);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnFilter", _m_OnFilter);
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ExchangeType", _g_get_ExchangeType);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            	
			
			
			
			
			
			
			// Class-side registration: calling the type table from Lua reaches __CreateInstance,
			// and no static members are added between this call and EndClassRegister.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			
			
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// Marks this static method as a callback that native Lua code calls through a function
		/// pointer.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// A constructor call with no arguments leaves only the class table on the stack,
				// so top is 1; passing any argument makes top 2 or more and falls through to the
				// invalid-arguments error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					ExchangeScrollView __cl_gen_ret = new ExchangeScrollView();
					translator.Push(L, __cl_gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception __gen_e) {
				// Converts the C# exception into a Lua error carrying its text, so the failure
				// does not cross the native boundary as a managed exception.
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to ExchangeScrollView constructor!");
            
        }
		
		
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int _m_SetActive(RealStatePtr L)
        {
		    try {
            
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 holds the receiver supplied by a colon call such as view:SetActive(true);
			    // if it refers to a different C# type the cast throws and the catch reports it as
			    // a Lua error.
			    ExchangeScrollView gen_to_be_invoked = (ExchangeScrollView)translator.FastGetCSObj(L, 1);
                
			    
			    
                
                    // Lua truthiness applies: only nil and false read as false, so SetActive(0) or
                    // SetActive("") still passes true.
                    bool _isAct = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.SetActive( _isAct );
                    
                    
                    
                    
                    // Returns 0 because nothing is pushed back to Lua.
                    return 0;
                
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnFilter(RealStatePtr L)
        {
		    try {
            
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ExchangeScrollView gen_to_be_invoked = (ExchangeScrollView)translator.FastGetCSObj(L, 1);
                
			    
			    
                
                    // A value that Lua cannot convert to an integer reads as 0 here rather than
                    // raising an error.
                    int op = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.OnFilter( op );
                    
                    
                    
                    
                    return 0;
                
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ExchangeType(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ExchangeScrollView gen_to_be_invoked = (ExchangeScrollView)translator.FastGetCSObj(L, 1);
                // The translator chooses the Lua representation from the value's type, and exactly
                // one value is pushed, matching the return of 1 below.
                translator.Push(L, gen_to_be_invoked.ExchangeType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
		
		
		
		
		
		
		
		
    }
}
