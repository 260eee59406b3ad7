/*
 * Exposes MenuJukeboxInfo to Lua through xLua. The type gets three instance methods and a
 * parameterless constructor. Each callback takes the object from slot 1, converts its arguments
 * from the Lua stack and calls the method. In and Out pick their overload by argument count and by
 * whether the arguments can become GameObjectDelegate. Exceptions are turned into Lua errors, so
 * they do not escape through the native boundary.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class MenuJukeboxInfoWrap
    {
        /// <summary>
        /// The method count of 3 matches the three registrations that follow. With no getters or
        /// setters registered, Lua code can reach only these methods and the constructor.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MenuJukeboxInfo);
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", _m_OnAwake);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Out", _m_Out);
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			try
			{
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    MenuJukeboxInfo gen_ret = new MenuJukeboxInfo();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			}
			catch(Exception gen_e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to MenuJukeboxInfo constructor!");
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAwake(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxInfo gen_to_be_invoked = (MenuJukeboxInfo)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    System.Action _backCb = translator.GetDelegate<System.Action>(L, 2);
                    
                    gen_to_be_invoked.OnAwake( _backCb );
                    
                    
                    
                    return 0;
                }
                
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_In(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxInfo gen_to_be_invoked = (MenuJukeboxInfo)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    int gen_param_count = LuaAPI.lua_gettop(L);
                    if(gen_param_count == 3&& translator.Assignable<GameObjectDelegate>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3)) 
                    {
                        GameObjectDelegate _onCompA = translator.GetDelegate<GameObjectDelegate>(L, 2);
                        GameObjectDelegate _onCompB = translator.GetDelegate<GameObjectDelegate>(L, 3);
                        
                        gen_to_be_invoked.In( _onCompA, _onCompB );
                        
                        
                        
                        return 0;
                    }
                    if(gen_param_count == 2&& translator.Assignable<GameObjectDelegate>(L, 2)) 
                    {
                        GameObjectDelegate _onCompA = translator.GetDelegate<GameObjectDelegate>(L, 2);
                        
                        gen_to_be_invoked.In( _onCompA );
                        
                        
                        
                        return 0;
                    }
                    if(gen_param_count == 1) 
                    {
                        
                        gen_to_be_invoked.In(  );
                        
                        
                        
                        return 0;
                    }
                }
                
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when no overload matched. Exceptions leave earlier through the catch.
            return LuaAPI.luaL_error(L, "invalid arguments to MenuJukeboxInfo.In!");
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Out(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxInfo gen_to_be_invoked = (MenuJukeboxInfo)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    int gen_param_count = LuaAPI.lua_gettop(L);
                    if(gen_param_count == 3&& translator.Assignable<GameObjectDelegate>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3)) 
                    {
                        GameObjectDelegate _onCompA = translator.GetDelegate<GameObjectDelegate>(L, 2);
                        GameObjectDelegate _onCompB = translator.GetDelegate<GameObjectDelegate>(L, 3);
                        
                        gen_to_be_invoked.Out( _onCompA, _onCompB );
                        
                        
                        
                        return 0;
                    }
                    if(gen_param_count == 2&& translator.Assignable<GameObjectDelegate>(L, 2)) 
                    {
                        GameObjectDelegate _onCompA = translator.GetDelegate<GameObjectDelegate>(L, 2);
                        
                        gen_to_be_invoked.Out( _onCompA );
                        
                        
                        
                        return 0;
                    }
                    if(gen_param_count == 1) 
                    {
                        
                        gen_to_be_invoked.Out(  );
                        
                        
                        
                        return 0;
                    }
                }
                
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to MenuJukeboxInfo.Out!");
        }
    }
}
