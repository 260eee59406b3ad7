/*
 * Makes MemberTabList creatable from Lua and exposes its parameterless Init as an instance method.
 * Both callbacks take their object from the Lua stack, the constructor at index 1 being the class
 * table and Init's self being at index 1, and turn C# exceptions into Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class MemberTabListWrap
    {
        
        
        static XLua.LuaDLL.lua_CSFunction cachedFunction0; 
        static XLua.LuaDLL.lua_CSFunction cachedFunction1; 
        
		public MemberTabListWrap()
		{
			
		}
		
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MemberTabList);
			
			
			// One method and nothing else on the object metatable, matching the single
			// RegisterFunc below.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			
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
                // The class table is the only expected stack slot, so a call with extra arguments
                // is rejected by the error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    MemberTabList gen_ret = new MemberTabList();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MemberTabList constructor!");
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L)
        {
            try {
                
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A null or wrongly typed self fails at the cast or the call, and the catch
                // reports it to Lua.
                MemberTabList gen_to_be_invoked = (MemberTabList)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Init( );

                    
                    
                    return 0;
                
            } catch (System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        } 
        
		
		
		
		
    }
}
