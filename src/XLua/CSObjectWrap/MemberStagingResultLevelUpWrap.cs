/*
 * Exposes MemberStagingResultLevelUp to Lua through xLua: __Register installs a no-argument
 * constructor and two instance methods, Init and OnInFInish, and each callback reads its arguments
 * from the Lua stack, calls the C# object and turns any exception into a Lua error. Lua passes the
 * object as the first argument (a colon call), so callbacks find it at stack index 1 and any
 * argument at index 2.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class MemberStagingResultLevelUpWrap
    {
        
        
        static XLua.LuaDLL.lua_CSFunction cachedFunction0; 
        static XLua.LuaDLL.lua_CSFunction cachedFunction1; 
        static XLua.LuaDLL.lua_CSFunction cachedFunction2; 
        
		public MemberStagingResultLevelUpWrap()
		{
			
		}
		
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MemberStagingResultLevelUp);
			
			
			// The counts here (no metamethods, two methods, no getters or setters) match the
			// RegisterFunc calls that follow; keep them in step when adding members.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnInFInish", _m_OnInFInish);
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);
			
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A valid call holds only the class table on the stack, so the constructor takes
                // no Lua arguments; any extra argument falls through to the error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    MemberStagingResultLevelUp gen_ret = new MemberStagingResultLevelUp();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            } catch(System.Exception e) {
                // luaL_error raises the Lua error and does not return normally; the return only
                // satisfies the int signature.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MemberStagingResultLevelUp constructor!");
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L)
        {
            try {
                
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If index 1 holds another type the cast throws, and a null object fails at the
                // call; either way the catch reports it to Lua.
                MemberStagingResultLevelUp gen_to_be_invoked = (MemberStagingResultLevelUp)translator.FastGetCSObj(L, 1);
                    
                    long _exp = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.Init( _exp );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnInFInish(System.IntPtr L)
        {
            try {
                
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberStagingResultLevelUp gen_to_be_invoked = (MemberStagingResultLevelUp)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.OnInFInish(  );

                    
                    
                    return 0;
                
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        } 
        
		
		
		
		
    }
}
