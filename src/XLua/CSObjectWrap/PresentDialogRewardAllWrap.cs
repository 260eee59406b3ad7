/*
 * Exposes PresentDialogRewardAll to Lua with a constructor and one instance method, Set.
 * __Register installs Set in the instance method table and __CreateInstance as the class
 * constructor. _m_Set forwards one string from Lua to the object and returns its result.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class PresentDialogRewardAllWrap
    {
        public PresentDialogRewardAllWrap()
        {
		}
		
		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(PresentDialogRewardAll);
			// The counts declare one method and zero getters and setters, matching the single Set
			// registration.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Set", (XLua.LuaDLL.lua_CSFunction)_m_Set);
			
			
			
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
                // Constructs only when exactly one stack value is present. Any other count falls
                // through to the constructor error message.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    PresentDialogRewardAll gen_ret = new PresentDialogRewardAll();
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to PresentDialogRewardAll constructor!");
            
        }
		
		
        
		
        
        
        
		/// <summary>
		/// Called as obj:Set(text): slot 1 is the instance and slot 2 the string. It returns 1
		/// because Set's result is pushed back to Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Set(System.IntPtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    PresentDialogRewardAll gen_to_be_invoked = (PresentDialogRewardAll)translator.FastGetCSObj(L, 1);
            
            
                
                // Slot 2 is read with lua_tostring and its type is not checked first.
                string gen_param0 = LuaAPI.lua_tostring(L, 2);
                
                var gen_ret = gen_to_be_invoked.Set( gen_param0 );
                translator.Push(L, gen_ret);
                    
                
                
                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		
    }
}
