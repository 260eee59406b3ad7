/*
 * Exposes ExtraFuncTips to Lua: three methods, plus read and write access to the eventListener,
 * errorText and btnText fields, on instances, and a no-argument constructor on the class table.
 * __Register wires each name to a callback. Every callback resolves the ObjectTranslator for the
 * current Lua state, reads the receiver from stack slot 1 and the single argument or new value
 * from slot 2, and then forwards to the C# member. Methods and setters return 0 because they push
 * nothing, and getters return 1. A C# exception in any of them becomes a Lua error.
 */
using System;
using UnityEngine;

using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class ExtraFuncTipsWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ExtraFuncTips);
			// The counts 3, 3 and 3 match the three methods, three getters and three setters
			// registered below; each field name appears under both GETTER_IDX and SETTER_IDX,
			// which is what lets Lua both read and assign it.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 3, 3);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onClickBtn", _m_onClickBtn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetErrorText", _m_SetErrorText);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBtnText", _m_SetBtnText);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "eventListener", _g_get_eventListener);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "errorText", _g_get_errorText);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnText", _g_get_btnText);
            
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "eventListener", _s_set_eventListener);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "errorText", _s_set_errorText);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnText", _s_set_btnText);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            	
			
			
			
			
			
			
			// Only the constructor is attached on the class side; no static members are
			// registered.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			
			
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Only the class table is on the stack for a no-argument call; any extra argument
				// skips this branch and ends in the constructor error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					ExtraFuncTips __cl_gen_ret = new ExtraFuncTips();
					translator.Push(L, __cl_gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception __gen_e) {
				// Catches exceptions thrown by the ExtraFuncTips constructor and raises them in
				// Lua with the exception text.
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to ExtraFuncTips constructor!");
            
        }
		
		
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int _m_onClickBtn(RealStatePtr L)
        {
		    try {
            
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // The receiver comes from slot 1, so Lua must call with a colon, as in
			    // tips:onClickBtn(go), for the argument to land in slot 2.
			    ExtraFuncTips gen_to_be_invoked = (ExtraFuncTips)translator.FastGetCSObj(L, 1);
                
			    
			    
                
                    // Slot 2 is converted through the translator; the cast throws if the value
                    // resolves to a non-GameObject object, and the catch turns that into a Lua
                    // error.
                    UnityEngine.GameObject go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    
                    gen_to_be_invoked.onClickBtn( go );
                    
                    
                    
                    
                    return 0;
                
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int _m_SetErrorText(RealStatePtr L)
        {
		    try {
            
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ExtraFuncTips gen_to_be_invoked = (ExtraFuncTips)translator.FastGetCSObj(L, 1);
                
			    
			    
                
                    // Reads slot 2 as a Lua string; a Lua number arrives as its text form.
                    string errorMessage = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SetErrorText( errorMessage );
                    
                    
                    
                    
                    return 0;
                
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int _m_SetBtnText(RealStatePtr L)
        {
		    try {
            
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ExtraFuncTips gen_to_be_invoked = (ExtraFuncTips)translator.FastGetCSObj(L, 1);
                
			    
			    
                
                    // Same conversion as SetErrorText: the label text is taken from slot 2 as a
                    // string.
                    string buttonLabel = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SetBtnText( buttonLabel );
                    
                    
                    
                    
                    return 0;
                
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_eventListener(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ExtraFuncTips gen_to_be_invoked = (ExtraFuncTips)translator.FastGetCSObj(L, 1);
                // Pushes the current eventListener reference as one value, which the return of 1
                // below reports.
                translator.Push(L, gen_to_be_invoked.eventListener);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_errorText(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ExtraFuncTips gen_to_be_invoked = (ExtraFuncTips)translator.FastGetCSObj(L, 1);
                // The UILabel held in errorText is pushed through the translator so Lua receives
                // the same object and can call into it.
                translator.Push(L, gen_to_be_invoked.errorText);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_btnText(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ExtraFuncTips gen_to_be_invoked = (ExtraFuncTips)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btnText);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_eventListener(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ExtraFuncTips gen_to_be_invoked = (ExtraFuncTips)translator.FastGetCSObj(L, 1);
				
			    
                // The receiver is in slot 1 and the assigned value in slot 2, which is the layout
                // for a field assignment such as tips.eventListener = x; the cast throws for an
                // object of another type.
                gen_to_be_invoked.eventListener = (UIEventListener)translator.GetObject(L, 2, typeof(UIEventListener));
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_errorText(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ExtraFuncTips gen_to_be_invoked = (ExtraFuncTips)translator.FastGetCSObj(L, 1);
				
			    
                // Replaces the errorText label reference, not the label's displayed text; use
                // SetErrorText to change the text.
                gen_to_be_invoked.errorText = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_btnText(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ExtraFuncTips gen_to_be_invoked = (ExtraFuncTips)translator.FastGetCSObj(L, 1);
				
			    
                // As with errorText, this swaps the UILabel object that btnText refers to.
                gen_to_be_invoked.btnText = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because an assignment produces no Lua value.
            return 0;
        }
        
		
		
		
		
		
    }
}
