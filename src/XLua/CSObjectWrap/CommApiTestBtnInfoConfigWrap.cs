/*
 * Exposes CommApiTest.BtnInfoConfig to Lua through xLua. Lua can construct one with no arguments
 * and call its instance method On. Registration adds one method to the object metatable and none
 * to the class table. The callbacks read their arguments from the Lua stack and report C#
 * exceptions as Lua errors.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
using XLua;

namespace XLua.CSObjectWrap
{
    public class CommApiTestBtnInfoConfigWrap 
    {
        
        public CommApiTestBtnInfoConfigWrap()
        {
        }
        
        
        
        
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CommApiTest.BtnInfoConfig);
            // The 1 is the instance method count and matches the single On registered below; the
            // other zeros mean no metamethods, getters or setters.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "On", _m_On);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The class table gets only the constructor callback, with no static functions or
		    // fields.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Only a call with no arguments passes, since the class table itself is the one
			    // stack entry.
			    if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    CommApiTest.BtnInfoConfig gen_ret = new CommApiTest.BtnInfoConfig();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to CommApiTest.BtnInfoConfig constructor!");
            
        }
        
		
        
		
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_On(RealStatePtr L)
        {
        
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // As an instance method, On is called with a colon in Lua, so the object sits at
			    // stack index 1 and is fetched and cast to BtnInfoConfig.
			    CommApiTest.BtnInfoConfig gen_to_be_invoked = (CommApiTest.BtnInfoConfig)translator.FastGetCSObj(L, 1);
                
            
                
                {
                    
                    gen_to_be_invoked.On(  );
                    
                    
                    
                    // On returns nothing, so no values are pushed and 0 results are reported to
                    // Lua.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		
		
		
		
    }
}
