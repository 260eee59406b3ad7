/*
 * Binds MenuProfileTab to Lua through xLua with a no-argument constructor and one instance method,
 * OnStart. OnStart's Lua argument is converted into a C# Action<bool, bool> before the call, and
 * any C# exception is raised in Lua as an error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class MenuProfileTabWrap 
    {
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MenuProfileTab);
			// One method is registered and no getters or setters, so Lua can read or assign none
			// of the type's fields through this wrapper.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStart", _m_OnStart);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null,null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaAPI.lua_gettop(L) == 1)
				{
				    MenuProfileTab gen_ret = new MenuProfileTab();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to MenuProfileTab constructor!");
            
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnStart(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                {
                    MenuProfileTab gen_to_be_invoked = (MenuProfileTab)translator.FastGetCSObj(L, 1);
                    // GetDelegate turns the value in slot 2 into an Action<bool, bool>. A Lua
                    // function passed here can later be called from C# with two booleans.
                    System.Action<bool, bool> _isUnlockSpecialTab = translator.GetDelegate<System.Action<bool, bool>>(L, 2);
                    
                    // The result, if any, is not pushed, so OnStart returns nothing to Lua.
                    gen_to_be_invoked.OnStart( _isUnlockSpecialTab );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
		
		
		
		
    }
}
