/*
 * Binds UIDialogBuy instances to Lua through xLua. __Register publishes four instance methods and
 * a no-argument constructor, and each callback takes the receiver from stack slot 1 before calling
 * the matching C# method. Three of the methods take no arguments. In chooses between three call
 * shapes by counting stack slots and fills absent delegates with null. Any C# exception, and any
 * call that matches none of In's shapes, ends as a Lua error.
 */
using System;
using UnityEngine;
using XLua.LuaDLL;
using System.Runtime.InteropServices;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
		

namespace XLua.CSObjectWrap
{
    public class UIDialogBuyWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIDialogBuy);
            // Four instance methods and no properties, so the getter and setter counts stay zero.
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 0, 0);
			
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Additional", _m_Additional);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnFilter", _m_OnFilter);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "inBirthDay", _m_inBirthDay);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
			
			
			
			
            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            // Only the constructor is registered on the class side; the two zero counts mean no
            // static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.EndClassRegister(type, L, translator);
        }

        
        /// <summary>
        /// Accepts only a bare call with no arguments, where the stack holds just the class in slot
        /// 1. Any other stack size falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    UIDialogBuy gen_ret = new UIDialogBuy();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogBuy constructor!");
            
        }
		
		
        
		/// <summary>
		/// Forwards to the no-argument Additional; the result count of 0 tells Lua nothing was
		/// returned.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Additional(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UIDialogBuy gen_to_be_invoked = (UIDialogBuy)translator.FastGetCSObj(L, 1);
            
                
				
				gen_to_be_invoked.Additional(  );
                    
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same pattern as Additional: only the receiver is read.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnFilter(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UIDialogBuy gen_to_be_invoked = (UIDialogBuy)translator.FastGetCSObj(L, 1);
            
                
				
				gen_to_be_invoked.OnFilter(  );
                    
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same pattern again: the receiver from slot 1, no arguments, no results.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_inBirthDay(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UIDialogBuy gen_to_be_invoked = (UIDialogBuy)translator.FastGetCSObj(L, 1);
            
                
				
				gen_to_be_invoked.inBirthDay(  );
                    
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Chooses the In call by stack size, with slot 1 as the receiver. Three slots need two
		/// GameObjectDelegate values, two slots need one and pass null for the second, and one slot
		/// calls In(null, null). For example, obj:In(onOk) leaves two slots and runs In(onOk,
		/// null); four or more slots match no case and raise the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_In(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UIDialogBuy gen_to_be_invoked = (UIDialogBuy)translator.FastGetCSObj(L, 1);
            
        		// Counted once and shared by every case below; the count includes the receiver
        		// slot.
        		int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Assignable confirms each slot can become a GameObjectDelegate before GetDelegate
                // converts it. A value of the wrong kind makes this case fail, and because the
                // other cases need fewer slots, the call ends in the invalid-arguments error.
                if(gen_param_count == 3&& translator.Assignable<GameObjectDelegate>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3)) 
                {
                    GameObjectDelegate gen_param_0 = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate gen_param_1 = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    
                    gen_to_be_invoked.In( gen_param_0, gen_param_1 );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<GameObjectDelegate>(L, 2)) 
                {
                    GameObjectDelegate gen_param_0 = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    gen_to_be_invoked.In( gen_param_0, null );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.In( null, null );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no case matched and no exception was thrown.
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogBuy.In!");
        }
        
        
        
        
        
        
        
        
	}
}
