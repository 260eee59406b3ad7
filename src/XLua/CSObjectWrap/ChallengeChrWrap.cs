/*
 * Binds ChallengeChr to Lua through xLua with a no-argument constructor and one instance method,
 * Setup, which takes no arguments and returns no results. Both callbacks turn C# exceptions into
 * Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ChallengeChrWrap 	
	{ 
	    private static XLua.LuaDLL.lua_CSFunction cachedFunction1; 
        private static XLua.LuaDLL.lua_CSFunction cachedFunction2; 
        
		public static void __Register(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ChallengeChr);
			// The method count of 1 matches the single Setup registration. No getters or setters
			// are exposed.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Setup", _m_Setup);
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null); 
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only the class value is on the stack, so no constructor arguments were given.
                // Any other count reaches the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    ChallengeChr gen_ret = new ChallengeChr();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ChallengeChr constructor!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Setup(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The instance comes from slot 1, so Lua calls this as obj:Setup(). A value of the
                // wrong type there makes the cast or call throw, which becomes a Lua error.
                ChallengeChr gen_to_be_invoked = (ChallengeChr)translator.FastGetCSObj(L, 1);
            
                
                // There is no argument count check, so any extra Lua arguments are ignored.
                gen_to_be_invoked.Setup(  );
                
                
                // Returns 0 because Setup gives Lua no results.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
