/*
 * Exposes ArbeitTutorialMain to Lua: a constructor taking an ArbeitMain, three instance methods
 * without arguments, and, on the class table, two static functions plus an AreaId entry. The
 * instance callbacks read the instance from slot 1. The static ones ignore the stack and only push
 * their results, a boolean or a long array. C# exceptions are reported as Lua errors, and a
 * constructor call with the wrong argument count or type fails with an invalid-arguments error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class ArbeitTutorialMainWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type_ = typeof(ArbeitTutorialMain);
			// The counts 3, 0, 0 mean three instance methods and no instance fields, so no getters
			// or setters are registered.
			Utils.BeginObjectRegister(type_, L, __translator, 0, 3, 0, 0, -1);
			
			Utils.RegisterFunc(L, -3, "onStart", _m_onStart);
			Utils.RegisterFunc(L, -3, "setBtnEvent", _m_setBtnEvent);
			Utils.RegisterFunc(L, -3, "End", _m_End);
			
			
			
			
			
			Utils.EndObjectRegister(type_, L, __translator, null, null, null, null, null);

			// The class field count of 4 is one more than the three class entries registered
			// before EndClassRegister. The other wrappers show the same relation, with a count of
			// 1 and no entries.
			Utils.BeginClassRegister(type_, L, __CreateInstance, 4, 0, 0);
			// Offset -4 addresses the class table, so these are called on the type itself, for
			// example ArbeitTutorialMain.IsTutorial(), with no instance in slot 1.
			Utils.RegisterFunc(L, -4, "IsTutorial", _m_IsTutorial_xlua_st_);
			Utils.RegisterFunc(L, -4, "GetCardNums", _m_GetCardNums_xlua_st_);
			
			
			// AreaId is stored once as the value 1, so Lua reads that number from the class table
			// instead of calling into C# on each access.
			Utils.RegisterObject(L, __translator, -4, "AreaId", 1);
			
			Utils.EndClassRegister(type_, L, __translator);
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L_)
        {
			
			try {
				ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
				// Slot 1 is the class table, so exactly one real argument is required. Assignable
				// checks that it is an ArbeitMain before GetObject converts it; anything else
				// reaches the invalid-arguments error.
				if(LuaAPI.lua_gettop(L_) == 2 && __translator.Assignable<ArbeitMain>(L_, 2))
				{
					ArbeitMain am = (ArbeitMain)__translator.GetObject(L_, 2, typeof(ArbeitMain));
					
					ArbeitTutorialMain gen_ret = new ArbeitTutorialMain(am);
					__translator.Push(L_, gen_ret);
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L_, "invalid arguments to ArbeitTutorialMain constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsTutorial_xlua_st_(System.IntPtr L_)
        {
		    try {
            
                
                {
                    
                        // No translator is looked up here because a boolean is pushed directly;
                        // any Lua arguments are ignored.
                        bool gen_ret = ArbeitTutorialMain.IsTutorial(  );
                        LuaAPI.lua_pushboolean(L_, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
        }
        
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCardNums_xlua_st_(System.IntPtr L_)
        {
		    try {
                // The translator is needed only to push the long array result.
                ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
            
                
                {
                    
                        long[] gen_ret = ArbeitTutorialMain.GetCardNums(  );
                        // The array counts as one Lua value, hence the return of 1.
                        __translator.Push(L_, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
        }
        
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onStart(System.IntPtr L_)
        {
		    try {
            
			    ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTutorialMain __cl_gen_to_be_invoked = (ArbeitTutorialMain)__translator.FastGetCSObj(L_, 1);
            
            
			    
			    {
				    
                        try {
                            // onStart takes no arguments; the instance in slot 1 must be an
                            // ArbeitTutorialMain, such as one built by the constructor above.
                            __cl_gen_to_be_invoked.onStart(  );
                            
                            
                            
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
        static int _m_setBtnEvent(System.IntPtr L_)
        {
		    try {
            
			    ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTutorialMain __cl_gen_to_be_invoked = (ArbeitTutorialMain)__translator.FastGetCSObj(L_, 1);
            
            
			    
			    {
				    
                        try {
                            __cl_gen_to_be_invoked.setBtnEvent(  );
                            
                            
                            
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
        static int _m_End(System.IntPtr L_)
        {
		    try {
            
			    ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTutorialMain __cl_gen_to_be_invoked = (ArbeitTutorialMain)__translator.FastGetCSObj(L_, 1);
            
            
			    
			    {
				    
                        try {
                            __cl_gen_to_be_invoked.End(  );
                            
                            
                            
                            return 0;
                        } catch(System.Exception gen_e) {
                            return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
                        }
                        
			    }
			    
            
        } catch(System.Exception gen_e) {
            return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
        }
		
        }
        
        
        
		
		
		
		
    }
}
