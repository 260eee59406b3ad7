/*
 * Exposes CommApiTest.Main to Lua through xLua with a constructor only. Lua can create an instance
 * by calling the class with no arguments, but neither the object nor the class table gets any
 * members from this registration. Wrong argument counts and C# exceptions are raised as Lua
 * errors.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
using XLua;

namespace XLua.CSObjectWrap
{
    public class CommApiTestMainWrap 
    {
        
        public CommApiTestMainWrap()
        {
        }
        
        
        
        
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CommApiTest.Main);
            // All four counts are zero, so instances of Main expose no methods, properties or
            // metamethods to Lua through this wrapper.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // A single stack entry, the class table itself, means no arguments; any other
			    // count falls through to the invalid-arguments error.
			    if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    CommApiTest.Main gen_ret = new CommApiTest.Main();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to CommApiTest.Main constructor!");
            
        }
        
		
        
		
        
        
        
		
		
		
		
    }
}
