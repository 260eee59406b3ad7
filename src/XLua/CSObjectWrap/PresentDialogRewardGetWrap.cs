/*
 * Exposes PresentDialogRewardGet to Lua with a constructor and a single instance method, Set. It
 * follows the same registration and call path as the PresentDialogRewardAll wrapper: __Register
 * fills the method table and then the class table, and _m_Set passes one string through and pushes
 * the result.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class PresentDialogRewardGetWrap
    {
        public PresentDialogRewardGetWrap()
        {
		}
		
		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(PresentDialogRewardGet);
			// One method, no getters or setters, which matches the one RegisterFunc call that
			// follows.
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
                // Only a stack of exactly one value constructs an object. Extra arguments lead to
                // the "invalid arguments" error instead.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    PresentDialogRewardGet gen_ret = new PresentDialogRewardGet();
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to PresentDialogRewardGet constructor!");
            
        }
		
		
        
		
        
        
        
		/// <summary>
		/// Slot 1 is the instance and slot 2 the string argument. Whatever Set returns is pushed,
		/// so Lua receives one value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Set(System.IntPtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    PresentDialogRewardGet gen_to_be_invoked = (PresentDialogRewardGet)translator.FastGetCSObj(L, 1);
            
            
                
                // This string goes to Set as read from slot 2, with no type check on that slot.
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
