/*
 * Binds MemberStagingResultParamUp for Lua: __Register publishes a no-argument constructor and one
 * instance method, OnStart, whose callback takes the object from stack index 1 and a 64-bit
 * integer from index 2. Exceptions raised in C# come back to Lua as errors carrying the exception
 * text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class MemberStagingResultParamUpWrap
    {
        
        
        static XLua.LuaDLL.lua_CSFunction cachedFunction0; 
        static XLua.LuaDLL.lua_CSFunction cachedFunction1; 
        
		public MemberStagingResultParamUpWrap()
		{
			
		}
		
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MemberStagingResultParamUp);
			
			
			// One method and no metamethods, getters or setters; the method count matches the
			// single RegisterFunc below.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStart", _m_OnStart);
			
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
                // Index 1 is the class table, so only a call with no further arguments constructs
                // an object.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    MemberStagingResultParamUp gen_ret = new MemberStagingResultParamUp();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MemberStagingResultParamUp constructor!");
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnStart(System.IntPtr L)
        {
            try {
                
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A wrongly typed or null object at index 1 makes the cast or the call throw,
                // which the catch turns into a Lua error.
                MemberStagingResultParamUp gen_to_be_invoked = (MemberStagingResultParamUp)translator.FastGetCSObj(L, 1);
                    
                    long _exp = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.OnStart( _exp );
                    
                    
                    
                    // Nothing is pushed, so Lua receives no return values.
                    return 0;
                
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
		
		
		
		
    }
}
