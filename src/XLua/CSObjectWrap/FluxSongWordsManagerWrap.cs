/*
 * Binds FluxSongWordsManager for Lua with a zero-argument constructor and two instance methods,
 * Dispose and GetWords. GetWords maps an integer beat index from Lua to a string that is pushed
 * back, and both methods take the manager from stack index 1. Exceptions inside any callback are
 * caught and raised again as Lua errors that carry the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class FluxSongWordsManagerWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FluxSongWordsManager);
			// Two methods, zero getters and zero setters; the counts must track the RegisterFunc
			// calls.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Dispose", _m_Dispose);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetWords", _m_GetWords);
			
			
			
			
            Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
        	try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Only a bare FluxSongWordsManager() call reaches this branch with a top of 1,
                // since the class table is then the sole stack entry.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
					FluxSongWordsManager gen_ret = new FluxSongWordsManager();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
        	catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to FluxSongWordsManager constructor!");
            
        }
        
		
		
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Dispose(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxSongWordsManager gen_to_be_invoked = (FluxSongWordsManager)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    // Dispose is called with no arguments and leaves nothing on the stack.
                    gen_to_be_invoked.Dispose(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetWords(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FluxSongWordsManager gen_to_be_invoked = (FluxSongWordsManager)translator.FastGetCSObj(L, 1);
            
                
                    // The beat index comes from index 2 through xlua_tointeger, so
                    // manager:GetWords(3) in Lua passes 3.
                    int _beatIndex = LuaAPI.xlua_tointeger(L, 2);
                    
                        string gen_ret = gen_to_be_invoked.GetWords( _beatIndex );
                        // The string returned by GetWords is pushed as the one result.
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
		
		
		
    }
}
