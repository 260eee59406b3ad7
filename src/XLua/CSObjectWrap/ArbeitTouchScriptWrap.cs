/*
 * Exposes ArbeitTouchScript to Lua: a no-argument constructor, eight instance methods and two
 * delegate-typed fields. The method callbacks convert Lua arguments such as booleans, numbers, a
 * Vector2 and a sheet data object into C# values before calling the instance. The hitCallBack and
 * currentPattern accessors convert between Lua values and typed delegates, so a Lua function can
 * be stored in either field. As in the other wrappers, each callback reads the instance from slot
 * 1 and reports C# exceptions as Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class ArbeitTouchScriptWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type_ = typeof(ArbeitTouchScript);
			// The counts 8, 2, 2 match the eight methods and the two field accessors of each kind
			// registered below.
			Utils.BeginObjectRegister(type_, L, __translator, 0, 8, 2, 2, -1);
			
			Utils.RegisterFunc(L, -3, "Init", _m_Init);
			Utils.RegisterFunc(L, -3, "SetWorkerData", _m_SetWorkerData);
			Utils.RegisterFunc(L, -3, "TimeUpdate", _m_TimeUpdate);
			Utils.RegisterFunc(L, -3, "LimitDelete", _m_LimitDelete);
			Utils.RegisterFunc(L, -3, "OnPress", _m_OnPress);
			// OnPress and onPress are separate C# members. Lua lookups are case-sensitive, so both
			// names are registered and each one reaches its own method.
			Utils.RegisterFunc(L, -3, "onPress", _m_onPress);
			Utils.RegisterFunc(L, -3, "OnDrag", _m_OnDrag);
			Utils.RegisterFunc(L, -3, "OnDragEnd", _m_OnDragEnd);
			
			
			// Getter and setter share each name; which one runs depends on whether Lua reads or
			// assigns the field, since they sit in different tables.
			Utils.RegisterFunc(L, -2, "hitCallBack", _g_get_hitCallBack);
            Utils.RegisterFunc(L, -2, "currentPattern", _g_get_currentPattern);
            
			Utils.RegisterFunc(L, -1, "hitCallBack", _s_set_hitCallBack);
            Utils.RegisterFunc(L, -1, "currentPattern", _s_set_currentPattern);
            
			Utils.EndObjectRegister(type_, L, __translator, null, null, null, null, null);

			Utils.BeginClassRegister(type_, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type_, L, __translator);
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L_)
        {
			
			try {
				ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
				// Slot 1 is the class table during a constructor call, so only a call with no
				// arguments creates an instance.
				if(LuaAPI.lua_gettop(L_) == 1)
				{
					
					ArbeitTouchScript gen_ret = new ArbeitTouchScript();
					__translator.Push(L_, gen_ret);
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L_, "invalid arguments to ArbeitTouchScript constructor!");
            
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L_)
        {
		    try {
            
			    ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTouchScript __cl_gen_to_be_invoked = (ArbeitTouchScript)__translator.FastGetCSObj(L_, 1);
            
            
			    
			    {
				    
                        // The inner catch handles exceptions thrown by Init itself, and the outer
                        // one handles those from finding the translator or reading slot 1. Both
                        // produce the same kind of Lua error.
                        try {
                            // Init takes no arguments, so any extra Lua arguments are ignored
                            // rather than rejected.
                            __cl_gen_to_be_invoked.Init(  );
                            
                            
                            
                            return 0;
                        } catch(System.Exception gen_e) {
                            return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
                        }
                        
			    }
			    
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
        }
		
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetWorkerData(System.IntPtr L_)
        {
		    try {
            
			    ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTouchScript __cl_gen_to_be_invoked = (ArbeitTouchScript)__translator.FastGetCSObj(L_, 1);
            
            	try {
				    // Here one try covers reading both arguments as well as the call, whereas the
				    // other methods read their arguments outside the inner try. Either way, an
				    // exception becomes a Lua error.
				    ArbeitInGameData.SheetSpot.SheetData pData = (ArbeitInGameData.SheetSpot.SheetData)__translator.GetObject(L_, 2, typeof(ArbeitInGameData.SheetSpot.SheetData));
				    
				    // lua_tonumber yields a double that is narrowed to float, so a value like 0.1
				    // loses precision and one beyond float range becomes infinity. A value Lua
				    // cannot convert to a number reads as 0.
				    float outputSpeed = (float)LuaAPI.lua_tonumber(L_, 3);
				    
				    __cl_gen_to_be_invoked.SetWorkerData( pData, outputSpeed );
				    
				    
				    
				    // SetWorkerData's outcome is not pushed, so Lua receives no result.
				    return 0;
				} catch(System.Exception gen_e) {
					return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
				}
				
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
        }
		
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TimeUpdate(System.IntPtr L_)
        {
		    try {
            
			    ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTouchScript __cl_gen_to_be_invoked = (ArbeitTouchScript)__translator.FastGetCSObj(L_, 1);
            
            
                // The same conversion applies here, so TimeUpdate(nil) or a call without an
                // argument passes 0 as deltaTime.
                float deltaTime = (float)LuaAPI.lua_tonumber(L_, 2);
                
                    // Unlike the other methods, there is a single try, which wraps both reading
                    // deltaTime and the call.
                    __cl_gen_to_be_invoked.TimeUpdate( deltaTime );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
            }
        
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LimitDelete(System.IntPtr L_)
        {
		    try {
            
			    ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTouchScript __cl_gen_to_be_invoked = (ArbeitTouchScript)__translator.FastGetCSObj(L_, 1);
            
            
			    
			    {
				    
                        try {
                            // LimitDelete takes nothing from Lua and returns nothing to it.
                            __cl_gen_to_be_invoked.LimitDelete(  );
                            
                            
                            
                            return 0;
                        } catch(System.Exception gen_e) {
                            return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
                        }
                        
			    }
			    
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
        }
		
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnPress(System.IntPtr L_)
        {
		    try {
            
			    ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTouchScript __cl_gen_to_be_invoked = (ArbeitTouchScript)__translator.FastGetCSObj(L_, 1);
            
            
			    {
				    // lua_toboolean follows Lua truthiness: only nil and false give false. So
				    // OnPress(0) passes true, and a missing argument passes false.
				    bool isPress = LuaAPI.lua_toboolean(L_, 2);
				    
                        try {
                            __cl_gen_to_be_invoked.OnPress( isPress );
                            
                            
                            
                            return 0;
                        } catch(System.Exception gen_e) {
                            return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
                        }
            		
            	
            	
            	
				
			    }
			    
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
        }
		
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onPress(System.IntPtr L_)
        {
		    try {
            
			    ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTouchScript __cl_gen_to_be_invoked = (ArbeitTouchScript)__translator.FastGetCSObj(L_, 1);
            
            
			    {
				    // This uses the same conversion as OnPress; the two callbacks differ only in
				    // which C# method they reach.
				    bool isPress = LuaAPI.lua_toboolean(L_, 2);
				    
                        try {
                            __cl_gen_to_be_invoked.onPress( isPress );
                            
                            
                            
                            return 0;
                        } catch(System.Exception gen_e) {
                            return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
                        }
            		
            	
            	
            	
				
			    }
			    
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
        }
		
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnDrag(System.IntPtr L_)
        {
		    try {
            
			    ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTouchScript __cl_gen_to_be_invoked = (ArbeitTouchScript)__translator.FastGetCSObj(L_, 1);
            
            
			    {
				    // The translator fills the Vector2 from the value in slot 2 through an out
				    // parameter, and it is then passed by value to OnDrag.
				    UnityEngine.Vector2 pDrag;__translator.Get(L_, 2, out pDrag);
				    
                        try {
                            __cl_gen_to_be_invoked.OnDrag( pDrag );
                            
                            
                            
                            return 0;
                        } catch(System.Exception gen_e) {
                            return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
                        }
            		
            	
            	
            	
				
			    }
			    
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
        }
		
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnDragEnd(System.IntPtr L_)
        {
		    try {
            
			    ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTouchScript __cl_gen_to_be_invoked = (ArbeitTouchScript)__translator.FastGetCSObj(L_, 1);
            
            
			    
			    {
				    
                        try {
                            // OnDragEnd receives no drag data; only the instance in slot 1 is
                            // used.
                            __cl_gen_to_be_invoked.OnDragEnd(  );
                            
                            
                            
                            return 0;
                        } catch(System.Exception gen_e) {
                            return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
                        }
                        
			    }
			    
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
        }
		
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_hitCallBack(System.IntPtr L_)
        {
		    try {
                ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTouchScript __cl_gen_to_be_invoked = (ArbeitTouchScript)__translator.FastGetCSObj(L_, 1);
			
                    // Pushes the delegate currently stored in hitCallBack, which is whatever was
                    // last assigned, including one built by the setter below.
                    __translator.Push(L_, __cl_gen_to_be_invoked.hitCallBack);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_currentPattern(System.IntPtr L_)
        {
		    try {
                ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTouchScript __cl_gen_to_be_invoked = (ArbeitTouchScript)__translator.FastGetCSObj(L_, 1);
			
                    __translator.Push(L_, __cl_gen_to_be_invoked.currentPattern);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_hitCallBack(System.IntPtr L_)
        {
		    try {
                ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTouchScript __cl_gen_to_be_invoked = (ArbeitTouchScript)__translator.FastGetCSObj(L_, 1);
                // GetDelegate wraps the Lua value at slot 2 as an
                // ArbeitTouchScript.VoidHitDelegate. Assigning a Lua function to hitCallBack
                // therefore stores a C# delegate that calls back into Lua.
                __cl_gen_to_be_invoked.hitCallBack = __translator.GetDelegate<ArbeitTouchScript.VoidHitDelegate>(L_, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_currentPattern(System.IntPtr L_)
        {
		    try {
                ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTouchScript __cl_gen_to_be_invoked = (ArbeitTouchScript)__translator.FastGetCSObj(L_, 1);
                // The same conversion is done with the VectorFloatDelegate type. Plain assignment
                // replaces any earlier delegate rather than combining with it.
                __cl_gen_to_be_invoked.currentPattern = __translator.GetDelegate<ArbeitTouchScript.VectorFloatDelegate>(L_, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
