/*
 * Exposes UIScrollViewCameraBar to Lua through XLua. __Register fills the per-object tables with
 * five methods, three getters and three setters, then builds a class table whose constructor is
 * __CreateInstance. Each callback finds the ObjectTranslator for the calling Lua state, reads the
 * target object from stack slot 1, and forwards to the matching C# member. It then pushes any
 * result back onto the Lua stack. Any C# exception is turned into a Lua error whose message starts
 * with "c# exception:" followed by the exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class UIScrollViewCameraBarWrap
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UIScrollViewCameraBar);
			// The 5, 3 and 3 passed here equal the counts of methods, getters and setters
			// registered just below.
			Utils.BeginObjectRegister(type, L, translator, 0, 5, 3, 3, -1);
			
			// The string is the name Lua code uses on an instance. Each name is bound to the
			// static callback of the same member further down.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPressFlag", _m_GetPressFlag);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnValueChange", _m_OnValueChange);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnValueChangeDelete", _m_OnValueChangeDelete);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "BarCheck", _m_BarCheck);
			
			
			// Each property is registered twice, once as a getter and once as a setter, so Lua can
			// both read and assign BarValue and the two callbacks.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "BarValue", _g_get_BarValue);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "HideCallBack", _g_get_HideCallBack);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "DisplayCallBack", _g_get_DisplayCallBack);
			
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "BarValue", _s_set_BarValue);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "HideCallBack", _s_set_HideCallBack);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "DisplayCallBack", _s_set_DisplayCallBack);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
				null, null, null);
            
			// __CreateInstance becomes the constructor Lua reaches through the class table; no
			// static members are registered between this call and EndClassRegister.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
				// Exactly one stack slot must be present. Any other count skips this block and
				// falls through to the invalid-arguments error at the end.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					UIScrollViewCameraBar gen_ret = new UIScrollViewCameraBar();
					translator.Push(L, gen_ret);
				    
					// Returning 1 tells Lua that one value, the new object pushed above, is the
					// result.
					return 1;
				}
				
			}
			catch(System.Exception gen_e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument count is not one, for example when Lua passes an
            // extra value to the constructor.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UIScrollViewCameraBar constructor!");
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Refresh(IntPtr L)
		{
			try
			{
            
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            	// Slot 1 holds the receiver, as with a colon call such as bar:Refresh(). If slot 1
            	// holds another C# type, the cast throws and the catch turns this into a Lua
            	// error. If it yields null, the call below throws in the same way.
            	UIScrollViewCameraBar gen_to_be_invoked = (UIScrollViewCameraBar)translator.FastGetCSObj(L, 1);
            
                
                {
                    gen_to_be_invoked.Refresh(  );
                    
                    
                    
                    // Returning 0 means Lua receives no results from Refresh.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetPressFlag(IntPtr L)
		{
			try
			{
            
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            	UIScrollViewCameraBar gen_to_be_invoked = (UIScrollViewCameraBar)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                        bool gen_ret = gen_to_be_invoked.GetPressFlag(  );
                        // The C# bool becomes a Lua boolean, and the return value of 1 below tells
                        // Lua to take exactly that one result.
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnValueChange(IntPtr L)
		{
			try
			{
            
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            	UIScrollViewCameraBar gen_to_be_invoked = (UIScrollViewCameraBar)translator.FastGetCSObj(L, 1);
            
            
			    // Slot 2 is converted into an EventDelegate.Callback by the translator, which is
			    // how a Lua function can be handed to OnValueChange.
			    EventDelegate.Callback gen_param0 = translator.GetDelegate<EventDelegate.Callback>(L, 2);
				
                
                {
                    
                    gen_to_be_invoked.OnValueChange( gen_param0 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnValueChangeDelete(IntPtr L)
		{
			try
			{
            
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            	UIScrollViewCameraBar gen_to_be_invoked = (UIScrollViewCameraBar)translator.FastGetCSObj(L, 1);
            
            
			    // Reads slot 2 exactly as OnValueChange does, so both calls take the same kind of
			    // callback argument.
			    EventDelegate.Callback gen_param0 = translator.GetDelegate<EventDelegate.Callback>(L, 2);
				
                
                {
                    
                    gen_to_be_invoked.OnValueChangeDelete( gen_param0 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_BarCheck(IntPtr L)
		{
			try
			{
            
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            	UIScrollViewCameraBar gen_to_be_invoked = (UIScrollViewCameraBar)translator.FastGetCSObj(L, 1);
            
                
                {
                    // BarCheck takes no arguments from the stack beyond the receiver and returns
                    // nothing to Lua.
                    gen_to_be_invoked.BarCheck(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BarValue(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIScrollViewCameraBar gen_to_be_invoked = (UIScrollViewCameraBar)translator.FastGetCSObj(L, 1);
                // The float property is pushed as a Lua number, and widening float to double loses
                // no precision.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.BarValue);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // This sits after the try block, so it runs only when the push succeeded. The catch
            // path returns through luaL_error instead.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_HideCallBack(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIScrollViewCameraBar gen_to_be_invoked = (UIScrollViewCameraBar)translator.FastGetCSObj(L, 1);
                // The delegate is pushed through the translator rather than as a number or
                // boolean, because it is an object reference that may also be null.
                translator.Push(L, gen_to_be_invoked.HideCallBack);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DisplayCallBack(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIScrollViewCameraBar gen_to_be_invoked = (UIScrollViewCameraBar)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.DisplayCallBack);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_BarValue(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIScrollViewCameraBar gen_to_be_invoked = (UIScrollViewCameraBar)translator.FastGetCSObj(L, 1);
                // lua_tonumber yields a double, which is narrowed to float here. For example, 0.1
                // is stored as about 0.100000001. A numeric string such as "0.5" is coerced, while
                // a non-numeric value gives 0.
                gen_to_be_invoked.BarValue = (float)LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because assignment produces no Lua result.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_HideCallBack(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIScrollViewCameraBar gen_to_be_invoked = (UIScrollViewCameraBar)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted into a System.Action and replaces the current HideCallBack
                // outright rather than adding to it.
                gen_to_be_invoked.HideCallBack = translator.GetDelegate<System.Action>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_DisplayCallBack(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIScrollViewCameraBar gen_to_be_invoked = (UIScrollViewCameraBar)translator.FastGetCSObj(L, 1);
                // Works like the HideCallBack setter: the value in slot 2 becomes a System.Action
                // that overwrites DisplayCallBack.
                gen_to_be_invoked.DisplayCallBack = translator.GetDelegate<System.Action>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
