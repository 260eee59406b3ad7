/*
 * Exposes MenuMain to Lua through xLua: a no-argument constructor on the class table and two
 * instance methods, OnAwake and OnStart. Both methods take only the receiver from slot 1 and
 * return nothing to Lua. Exceptions are converted into Lua errors.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
	namespace CSObjectWrap
	{
    public class MenuMainWrap 	
	{
		public static void __Register(IntPtr L)  
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MenuMain);
            // The 2 must match the two RegisterFunc calls below; no metamethods, getters or
            // setters are exposed.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);

			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", _m_OnAwake);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStart", _m_OnStart);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			try 
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Slot 1 holds the class table, so exactly 1 means MenuMain() was called with no
                // arguments. Anything more reaches the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    MenuMain gen_ret = new MenuMain();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			}
			catch(System.Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MenuMain constructor!");
            
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAwake(IntPtr L)
        {
			try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // The receiver from a colon call sits in slot 1. A non-MenuMain value makes the
                // cast throw into the catch.
                MenuMain gen_to_be_invoked = (MenuMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    // Nothing past slot 1 is read, so extra Lua arguments have no effect.
                    gen_to_be_invoked.OnAwake(  );
                    
                    
                    
                    // Returning 0 leaves no results for the Lua caller.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnStart(IntPtr L)
        {
			try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MenuMain gen_to_be_invoked = (MenuMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    // OnStart is called the same way as OnAwake, with no arguments taken from Lua.
                    gen_to_be_invoked.OnStart(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                // Any exception from the cast or from OnStart becomes a Lua error carrying the
                // exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
		

		
		
		
		
		
    }
	}
}
