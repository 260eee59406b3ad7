/*
 * Exposes MenuJukeboxList to Lua through xLua. __Register installs five instance methods and a
 * parameterless constructor for one Lua state. Each callback then receives the Lua state, takes
 * the list object from slot 1 and converts any further slots into C# arguments. SetMark accepts a
 * MenuJukeboxItemMain object, so items built through the item wrapper can be passed back into the
 * list. In and Out choose overloads by argument count. Every exception becomes a Lua error that
 * carries the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class MenuJukeboxListWrap
    {
        /// <summary>
        /// The 5 given to BeginObjectRegister matches the five methods registered next, and the
        /// zero getter and setter counts match the absence of property accessors for this type.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MenuJukeboxList);
			Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", _m_OnAwake);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Out", _m_Out);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetMusicItem", _m_SetMusicItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetMark", _m_SetMark);
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

			// The constructor is attached to the class table, so Lua can create a list object by
			// calling that table with no arguments.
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
                    
                    MenuJukeboxList gen_ret = new MenuJukeboxList();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			}
			catch(Exception gen_e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to MenuJukeboxList constructor!");
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAwake(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxList gen_to_be_invoked = (MenuJukeboxList)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.OnAwake(  );
                    
                    
                    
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
                MenuJukeboxList gen_to_be_invoked = (MenuJukeboxList)translator.FastGetCSObj(L, 1);
            
            
                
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
            // Raised when the depth is not 1 to 3, or when an argument fails its Assignable check.
            return LuaAPI.luaL_error(L, "invalid arguments to MenuJukeboxList.In!");
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Out(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxList gen_to_be_invoked = (MenuJukeboxList)translator.FastGetCSObj(L, 1);
            
            
                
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
            return LuaAPI.luaL_error(L, "invalid arguments to MenuJukeboxList.Out!");
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetMusicItem(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxList gen_to_be_invoked = (MenuJukeboxList)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.SetMusicItem(  );
                    
                    
                    
                    return 0;
                }
                
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetMark(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxList gen_to_be_invoked = (MenuJukeboxList)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    MenuJukeboxItemMain _cur = (MenuJukeboxItemMain)translator.GetObject(L, 2, typeof(MenuJukeboxItemMain));
                    int _pos = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.SetMark( _cur, _pos );
                    
                    
                    
                    return 0;
                }
                
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		
		
		
		
    }
}
