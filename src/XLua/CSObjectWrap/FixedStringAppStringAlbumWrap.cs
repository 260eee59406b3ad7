/*
 * Registers FixedStringAppStringAlbum for Lua with no instance members. The class table holds only
 * a no-argument constructor and the integer STRING_COUNT.
 */
using System;
using UnityEngine;

using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class FixedStringAppStringAlbumWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FixedStringAppStringAlbum);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            	
			
			
			
			
			
			
			// The count 2 is one more than the single constant registered below, as in the other
			// class registrations.
			Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			
			
			
			
			// STRING_COUNT is fixed at 5 in the class table and does not update on its own if the
			// C# type changes.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STRING_COUNT", 5);
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Any argument passed to the constructor raises top above 1 and ends in the
				// invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					FixedStringAppStringAlbum __cl_gen_ret = new FixedStringAppStringAlbum();
					translator.Push(L, __cl_gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to FixedStringAppStringAlbum constructor!");
            
        }
		
		
        
		
        
		
        
        
        
        
		
		
		
		
		
		
		
		
    }
}
