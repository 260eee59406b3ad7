/*
 * Exposes UIScrollViewScaling to Lua through xLua: `__Register` builds the per-object method and
 * getter tables and a class table whose call creates instances. Each callback takes the instance
 * from Lua stack slot 1 and reads its arguments from the slots after it. It calls the matching
 * member and reports results through its return count. Any C# exception is turned into a Lua error
 * carrying the exception text. The two event entries are ordinary methods on the Lua side that
 * take an operator string and a Lua function, and add the function to the event or remove it.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class UIScrollViewScalingWrap
	{
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UIScrollViewScaling);
			
			// The 8 and 2 passed here equal the method-table entries and getter entries registered
			// just below, so adding or removing a registration should keep these numbers in step.
			Utils.BeginObjectRegister(type, L, translator, 0, 8, 2, 0);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Reposition", _m_Reposition);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Centering", _m_Centering);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnabledDraggableCamera", _m_EnabledDraggableCamera);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DisabledDraggableCamera", _m_DisabledDraggableCamera);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTouchEnable", _m_SetTouchEnable);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
			// The two events are registered in the method table rather than as fields, so Lua
			// reaches them as calls such as `sv:endSpringCallBack("+", fn)`.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "endSpringCallBack", _e_endSpringCallBack);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "scalingCallBack", _e_scalingCallBack);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ArrowMin", _g_get_ArrowMin);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ArrowMax", _g_get_ArrowMax);
			
			
			// The null arguments mean no custom index or newindex handlers are added, so Lua sees
			// only the members registered above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class table gets `__CreateInstance` as its constructor and no static members.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Only a call whose Lua stack holds exactly one value builds an instance, so the
				// constructor accepts no user arguments. Any other count falls through to the
				// invalid-arguments error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					UIScrollViewScaling gen_ret = new UIScrollViewScaling();
					// The new object is pushed back to Lua, and returning 1 tells Lua there is one
					// result.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to UIScrollViewScaling constructor!");
            
        }
        
		
        
		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Reposition(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 is the receiver from a colon call, and the cast assumes it is a
			    // UIScrollViewScaling. The method takes no arguments, so anything in further slots
			    // is ignored.
			    UIScrollViewScaling gen_to_be_invoked = (UIScrollViewScaling)translator.FastGetCSObj(L, 1);
            
			    
                {
                    
                    gen_to_be_invoked.Reposition(  );
                    
                    
                    // Returning 0 tells Lua the call produces no results. The same holds for every
                    // method wrapper below.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Centering(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UIScrollViewScaling gen_to_be_invoked = (UIScrollViewScaling)translator.FastGetCSObj(L, 1);
            
			    
                {
                    
                    gen_to_be_invoked.Centering(  );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EnabledDraggableCamera(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UIScrollViewScaling gen_to_be_invoked = (UIScrollViewScaling)translator.FastGetCSObj(L, 1);
            
			    
                {
                    
                    gen_to_be_invoked.EnabledDraggableCamera(  );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DisabledDraggableCamera(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UIScrollViewScaling gen_to_be_invoked = (UIScrollViewScaling)translator.FastGetCSObj(L, 1);
            
			    
                {
                    
                    gen_to_be_invoked.DisabledDraggableCamera(  );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetTouchEnable(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UIScrollViewScaling gen_to_be_invoked = (UIScrollViewScaling)translator.FastGetCSObj(L, 1);
            
			    
			    // Lua truthiness applies here: nil, false or a missing argument give false, and
			    // every other value gives true. So `sv:SetTouchEnable(0)` enables touch, because 0
			    // is true in Lua.
			    bool _enable = LuaAPI.lua_toboolean(L, 2);
                
                    gen_to_be_invoked.SetTouchEnable( _enable );
                    
                    
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Refresh(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UIScrollViewScaling gen_to_be_invoked = (UIScrollViewScaling)translator.FastGetCSObj(L, 1);
            
                // The overload is picked from the stack size, which counts the receiver in slot 1.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Example: `sv:Refresh()` leaves only the receiver on the stack, so the count is 1
                // and the no-argument Refresh runs.
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.Refresh(  );
                    
                    
                    return 0;
                }
                // Example: `sv:Refresh(3)` gives a count of 2 with a number in slot 2, so
                // Refresh(3) runs. `sv:Refresh("3")` fails this check because its slot 2 holds a
                // string, so it ends at the invalid-arguments error.
                if(gen_param_count == 2&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)) 
                {
                    int _AtIndex = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.Refresh( _AtIndex );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // This is reached for any other argument count or type that matches neither overload.
            return LuaAPI.luaL_error(L, "invalid arguments to UIScrollViewScaling.Refresh!");
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ArrowMin(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UIScrollViewScaling gen_to_be_invoked = (UIScrollViewScaling)translator.FastGetCSObj(L, 1);
                // The getter pushes the current value, and the `return 1` below tells Lua there is
                // one result. Nothing is registered to set ArrowMin or ArrowMax from Lua.
                translator.Push(L, gen_to_be_invoked.ArrowMin);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ArrowMax(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UIScrollViewScaling gen_to_be_invoked = (UIScrollViewScaling)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ArrowMax);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_endSpringCallBack(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    int gen_param_count = LuaAPI.lua_gettop(L);
                UIScrollViewScaling gen_to_be_invoked = (UIScrollViewScaling)translator.FastGetCSObj(L, 1);
			    // The delegate is read from slot 3 before the argument count is checked. A call
			    // with no convertible function in slot 3 therefore fails with this type-specific
			    // message, even if the operator is wrong too.
			    UIScrollViewScaling.VIdelegate gen_delegate = translator.GetDelegate<UIScrollViewScaling.VIdelegate>(L, 3);
			    if (gen_delegate == null) {
			        return LuaAPI.luaL_error(L, "#3 need UIScrollViewScaling.VIdelegate!");
                }
			    
                // Example: `sv:endSpringCallBack("+", fn)` puts the receiver, "+" and fn on the
                // stack, so the count is 3 and fn is added. "-" removes it instead.
                if (gen_param_count == 3)
                {
                    if (LuaAPI.xlua_is_eq_str(L, 2, "+"))
        			{
        			    gen_to_be_invoked.endSpringCallBack += gen_delegate;
                        return 0;
                    }
                    // Any string other than "+" or "-", or a count other than 3, skips both
                    // branches and reaches the invalid-arguments error after the try block.
                    if (LuaAPI.xlua_is_eq_str(L, 2, "-"))
        			{
        			    gen_to_be_invoked.endSpringCallBack -= gen_delegate;
                        return 0;
                    }
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            LuaAPI.luaL_error(L, "invalid arguments to UIScrollViewScaling.endSpringCallBack!");
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_scalingCallBack(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    int gen_param_count = LuaAPI.lua_gettop(L);
                UIScrollViewScaling gen_to_be_invoked = (UIScrollViewScaling)translator.FastGetCSObj(L, 1);
			    // Mirrors the endSpringCallBack wrapper, but converts slot 3 to VIIdelegate, which
			    // is the delegate type scalingCallBack holds.
			    UIScrollViewScaling.VIIdelegate gen_delegate = translator.GetDelegate<UIScrollViewScaling.VIIdelegate>(L, 3);
			    if (gen_delegate == null) {
			        return LuaAPI.luaL_error(L, "#3 need UIScrollViewScaling.VIIdelegate!");
                }
			    
                // With the receiver, the operator string and the function, a well-formed call has
                // exactly three stack values.
                if (gen_param_count == 3)
                {
                    if (LuaAPI.xlua_is_eq_str(L, 2, "+"))
        			{
        			    gen_to_be_invoked.scalingCallBack += gen_delegate;
                        return 0;
                    }
                    if (LuaAPI.xlua_is_eq_str(L, 2, "-"))
        			{
        			    // Subtracting a delegate that was never added leaves the event as it was
        			    // and raises no error.
        			    gen_to_be_invoked.scalingCallBack -= gen_delegate;
                        return 0;
                    }
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This is reached when the operator is neither "+" nor "-", or the argument count is
            // not 3.
            LuaAPI.luaL_error(L, "invalid arguments to UIScrollViewScaling.scalingCallBack!");
            return 0;
        }
        
		
		
		
		
    }
}
