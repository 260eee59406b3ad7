/*
 * Exposes ArbeitTalkSpotList to Lua through xLua. __Register fills the per-object method, getter
 * and setter tables, and it sets up a class table whose constructor is __CreateInstance. Every
 * callback follows one pattern: find the ObjectTranslator for the Lua state, read the target
 * instance from stack slot 1, read any arguments from later slots, use the C# member, and return
 * how many values it pushed. Any C# exception is caught and turned into a Lua error, so it does
 * not unwind into the native Lua caller.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class ArbeitTalkSpotListWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type_ = typeof(ArbeitTalkSpotList);
			// The counts 2, 2, 2 match the two methods, two getters and two setters registered
			// below, so keep them in step when members are added or removed.
			Utils.BeginObjectRegister(type_, L, __translator, 0, 2, 2, 2, -1);
			
			// Stack offset -3 addresses the method table left by BeginObjectRegister, -2 the
			// getter table and -1 the setter table. The offset decides whether a name is called as
			// a method or read or written as a field.
			Utils.RegisterFunc(L, -3, "Add", _m_Add);
			Utils.RegisterFunc(L, -3, "Clear", _m_Clear);
			
			
			Utils.RegisterFunc(L, -2, "spotId", _g_get_spotId);
            Utils.RegisterFunc(L, -2, "dataList", _g_get_dataList);
            
			Utils.RegisterFunc(L, -1, "spotId", _s_set_spotId);
            Utils.RegisterFunc(L, -1, "dataList", _s_set_dataList);
            
			Utils.EndObjectRegister(type_, L, __translator, null, null, null, null, null);

			// Registers __CreateInstance as the constructor, so calling ArbeitTalkSpotList() from
			// Lua reaches it; no static members are added to the class table.
			Utils.BeginClassRegister(type_, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type_, L, __translator);
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L_)
        {
			
			try {
				ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
				// When the type is called as a constructor, slot 1 holds the class table, so a
				// stack top of 1 means Lua passed no arguments. Passing any argument falls through
				// to the invalid-arguments error below.
				if(LuaAPI.lua_gettop(L_) == 1)
				{
					
					ArbeitTalkSpotList gen_ret = new ArbeitTalkSpotList();
					__translator.Push(L_, gen_ret);
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				// luaL_error raises a Lua error with the exception text appended, which a Lua
				// caller can catch with pcall.
				return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L_, "invalid arguments to ArbeitTalkSpotList constructor!");
            
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Add(System.IntPtr L_)
        {
		    try {
            
			    ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                // Slot 1 is the receiver, so the method is meant to be called with colon syntax,
                // as in list:Add(data).
                ArbeitTalkSpotList __cl_gen_to_be_invoked = (ArbeitTalkSpotList)__translator.FastGetCSObj(L_, 1);
            
            
			    {
				    // Slot 2 is read as ArbeitTalkSpotData without a prior Assignable check, since
				    // Add has only this one signature to choose from.
				    ArbeitTalkSpotData xydata = (ArbeitTalkSpotData)__translator.GetObject(L_, 2, typeof(ArbeitTalkSpotData));
				    
                        try {
                            __cl_gen_to_be_invoked.Add( xydata );
                            
                            
                            
                            // Nothing is pushed after Add, so Lua sees no return value.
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
        static int _m_Clear(System.IntPtr L_)
        {
		    try {
            
			    ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTalkSpotList __cl_gen_to_be_invoked = (ArbeitTalkSpotList)__translator.FastGetCSObj(L_, 1);
            
            
			    
			    {
				    
                        try {
                            __cl_gen_to_be_invoked.Clear(  );
                            
                            
                            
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
        static int _g_get_spotId(System.IntPtr L_)
        {
		    try {
                ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTalkSpotList __cl_gen_to_be_invoked = (ArbeitTalkSpotList)__translator.FastGetCSObj(L_, 1);
			
                // spotId is pushed as a Lua integer; the getter returns 1 for that single pushed
                // value.
                LuaAPI.xlua_pushinteger(L_, __cl_gen_to_be_invoked.spotId);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_dataList(System.IntPtr L_)
        {
		    try {
                ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTalkSpotList __cl_gen_to_be_invoked = (ArbeitTalkSpotList)__translator.FastGetCSObj(L_, 1);
			
                __translator.Push(L_, __cl_gen_to_be_invoked.dataList);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_spotId(System.IntPtr L_)
        {
		    try {
                ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTalkSpotList __cl_gen_to_be_invoked = (ArbeitTalkSpotList)__translator.FastGetCSObj(L_, 1);
                // Slot 2 holds the value from an assignment such as list.spotId = 5, read as an
                // integer. The setter pushes nothing, hence the return of 0.
                __cl_gen_to_be_invoked.spotId = LuaAPI.xlua_tointeger(L_, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_dataList(System.IntPtr L_)
        {
		    try {
                ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTalkSpotList __cl_gen_to_be_invoked = (ArbeitTalkSpotList)__translator.FastGetCSObj(L_, 1);
                // The translator converts slot 2 to an ArbeitTalkSpotData array, and that replaces
                // the whole dataList field rather than adding to its elements.
                __cl_gen_to_be_invoked.dataList = (ArbeitTalkSpotData[])__translator.GetObject(L_, 2, typeof(ArbeitTalkSpotData[]));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
