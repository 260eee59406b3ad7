/*
 * Exposes MenuJukeboxItemMain to Lua through xLua. The type gets four instance methods, a
 * read-write MusicId property and a parameterless constructor. Each method callback reads self
 * from slot 1, converts its arguments by position and makes the call. The MusicId getter and
 * setter read and write the same property of the C# object. Exceptions are turned into Lua errors
 * rather than being allowed to unwind into native code.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class MenuJukeboxItemMainWrap
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MenuJukeboxItemMain);
			// The counts are 4 methods, 1 getter and 1 setter, matching the four METHOD_IDX
			// registrations and the single MusicId pair below.
			Utils.BeginObjectRegister(type, L, translator, 0, 4, 1, 1, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", _m_OnAwake);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetMark", _m_SetMark);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBtnSprite", _m_SetBtnSprite);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetLabelTime", _m_SetLabelTime);
			// The getter and setter share the name MusicId, so Lua can read and assign it like a
			// field.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MusicId", _g_get_MusicId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MusicId", _s_set_MusicId);
            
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
                    
                    MenuJukeboxItemMain gen_ret = new MenuJukeboxItemMain();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			}
			catch(Exception gen_e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to MenuJukeboxItemMain constructor!");
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAwake(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxItemMain gen_to_be_invoked = (MenuJukeboxItemMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    MenuJukeboxDataManager.Music _info = (MenuJukeboxDataManager.Music)translator.GetObject(L, 2, typeof(MenuJukeboxDataManager.Music));
                    System.Action<int, MenuJukeboxItemMain> _cb = translator.GetDelegate<System.Action<int, MenuJukeboxItemMain>>(L, 3);
                    System.Action<int, MenuJukeboxItemMain> _onPlayCb = translator.GetDelegate<System.Action<int, MenuJukeboxItemMain>>(L, 4);
                    
                    gen_to_be_invoked.OnAwake( _info, _cb, _onPlayCb );
                    
                    
                    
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
                MenuJukeboxItemMain gen_to_be_invoked = (MenuJukeboxItemMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // The integer in slot 2 is the position passed to SetMark. No count or type
                    // check is made first.
                    int _pos = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetMark( _pos );
                    
                    
                    
                    return 0;
                }
                
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetBtnSprite(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxItemMain gen_to_be_invoked = (MenuJukeboxItemMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // The enum is read through the translator's out-parameter Get, because an enum
                    // has no direct stack read like the integer calls.
                    MenuJukeboxList.BtnType _type;translator.Get(L, 2, out _type);
                    
                    gen_to_be_invoked.SetBtnSprite( _type );
                    
                    
                    
                    return 0;
                }
                
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetLabelTime(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxItemMain gen_to_be_invoked = (MenuJukeboxItemMain)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // Read as a 64-bit integer, because SetLabelTime takes a long and a 32-bit
                    // read could lose large values.
                    long _time = LuaAPI.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.SetLabelTime( _time );
                    
                    
                    
                    return 0;
                }
                
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MusicId(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxItemMain gen_to_be_invoked = (MenuJukeboxItemMain)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MusicId);
            } catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_MusicId(IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxItemMain gen_to_be_invoked = (MenuJukeboxItemMain)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MusicId = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
		
		
		
		
    }
}
