/*
 * Exposes MenuJukeboxMain to Lua through xLua. __Register builds an instance method table holding
 * OnAwake, OnOut and OnStart, and a class table whose constructor is __CreateInstance. Each method
 * callback follows the same path. It finds the ObjectTranslator bound to the Lua state, takes the
 * target object from stack slot 1, converts any further Lua arguments into C# delegates, calls the
 * method, and returns how many values it pushed back. Any C# exception is caught and raised in Lua
 * as a Lua error carrying the exception text.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
	namespace CSObjectWrap
	{
    public class MenuJukeboxMainWrap 	
	{
		public static void __Register(IntPtr L)  
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MenuJukeboxMain);
            // The 3 is the instance method count and matches the three RegisterFunc calls below.
            // The zeros mean no metamethods, getters or setters are exposed on instances.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);

			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", _m_OnAwake);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnOut", _m_OnOut);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStart", _m_OnStart);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class side only supplies the constructor. No static getters or setters are
            // registered, so EndClassRegister follows immediately.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
		/// <summary>
		/// MonoPInvokeCallback marks the method so it can be handed to the native Lua library as a
		/// function pointer in AOT builds.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			try 
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // The constructor is reached through the class table, which sits in slot 1. A
                // count of exactly 1 therefore means Lua passed no arguments. For example,
                // MenuJukeboxMain() gives 1 and builds an object, while MenuJukeboxMain(5) gives 2
                // and falls through to the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    MenuJukeboxMain gen_ret = new MenuJukeboxMain();
                    translator.Push(L, gen_ret);
                    // One value, the new wrapped object, is left on the Lua stack for the caller.
                    return 1;
                }
                
			}
			catch(System.Exception gen_e) 
            {
                // The exception text goes into a Lua error, so the failure surfaces in the calling
                // script rather than escaping the native callback.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MenuJukeboxMain constructor!");
            
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAwake(IntPtr L)
        {
			try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Slot 1 is the receiver of a colon call such as obj:OnAwake(). If it holds
                // anything other than a MenuJukeboxMain, the cast throws and the catch below
                // reports it.
                MenuJukeboxMain gen_to_be_invoked = (MenuJukeboxMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.OnAwake(  );
                    
                    
                    
                    // Returning 0 tells Lua the call produced no results.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnOut(IntPtr L)
        {
			try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MenuJukeboxMain gen_to_be_invoked = (MenuJukeboxMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // The Lua value in slot 2 is turned into a C# Action. Neither the argument
                    // count nor its type is checked before this conversion.
                    System.Action _onOutFinFunc = translator.GetDelegate<System.Action>(L, 2);
                    
                    gen_to_be_invoked.OnOut( _onOutFinFunc );
                    
                    
                    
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
            
                MenuJukeboxMain gen_to_be_invoked = (MenuJukeboxMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // The Lua function in slot 2 becomes an Action<Action>. When C# invokes it,
                    // the Lua side receives a callable C# Action as its one argument.
                    System.Action<System.Action> _startPointFunc = translator.GetDelegate<System.Action<System.Action>>(L, 2);
                    
                    gen_to_be_invoked.OnStart( _startPointFunc );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
		

		
		
		
		
		
    }
	}
}
