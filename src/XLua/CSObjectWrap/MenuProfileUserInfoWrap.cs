/*
 * Binds MenuProfileUserInfo to Lua through xLua with a no-argument constructor and two instance
 * methods. CardNumDelSet takes a Lua value converted into an Action<long>, and EnableSetting takes
 * a flag read with Lua truthiness. No fields are exposed, and every callback reports C# exceptions
 * as Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class MenuProfileUserInfoWrap 
    {
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MenuProfileUserInfo);
			// The 2 counts the two methods registered below. The zeros mean no getters or setters
			// are exposed.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CardNumDelSet", _m_CardNumDelSet);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableSetting", _m_EnableSetting);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null,null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Only a bare call with no constructor arguments is accepted.
				if(LuaAPI.lua_gettop(L) == 1)
				{
				    MenuProfileUserInfo gen_ret = new MenuProfileUserInfo();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to MenuProfileUserInfo constructor!");
            
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CardNumDelSet(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                {
                    MenuProfileUserInfo gen_to_be_invoked = (MenuProfileUserInfo)translator.FastGetCSObj(L, 1);
                    // Slot 2 becomes an Action<long>, so a Lua function given here can be called
                    // back from C# with one long argument.
                    System.Action<long> _cardNumDel = translator.GetDelegate<System.Action<long>>(L, 2);
                    
                    gen_to_be_invoked.CardNumDelSet( _cardNumDel );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EnableSetting(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                {
                    MenuProfileUserInfo gen_to_be_invoked = (MenuProfileUserInfo)translator.FastGetCSObj(L, 1);
                    // Lua truthiness applies: 0 or an empty string enable, while only nil, false
                    // or a missing argument disable.
                    bool _enable = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.EnableSetting( _enable );
                    
                    
                    
                    // Neither method wrapper pushes a result, so both return 0.
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
		
		
		
		
    }
}
