/*
 * Lets Lua scripts drive MenuJukeboxSoundManager through xLua by registering ten instance methods
 * and a no-argument constructor. The methods fall into two sets that mirror each other. The Normal
 * ones work with MenuJukeboxItemMain objects; the Rust ones work with DialogContWMusicListItemMain
 * objects. The two OnAwake methods take Lua functions and convert them into typed C# delegates by
 * stack position. The play, select and timing methods read an integer from slot 2 and, where
 * present, an item object from slot 3. None of the callbacks checks the argument count. Each takes
 * its receiver from slot 1 and turns C# exceptions into Lua errors.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
	namespace CSObjectWrap
	{
    public class MenuJukeboxSoundManagerWrap 	
	{
		public static void __Register(IntPtr L)  
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MenuJukeboxSoundManager);
            // The 10 matches the ten RegisterFunc calls below. The zeros mean no metamethods,
            // getters or setters are registered for instances.
            Utils.BeginObjectRegister(type, L, translator, 0, 10, 0, 0, -1);

			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwakeNormalPlay", _m_OnAwakeNormalPlay);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwakeRustPlay", _m_OnAwakeRustPlay);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopAppCueSheet", _m_StopAppCueSheet);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "NormalPlay", _m_NormalPlay);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "NormalStop", _m_NormalStop);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RustPlay", _m_RustPlay);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RustStop", _m_RustStop);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSelectFrame", _m_SetSelectFrame);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTimeStart", _m_SetTimeStart);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTimeStopOutsideCallBack", _m_SetTimeStopOutsideCallBack);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Only the constructor is attached on the class side; no static getters or setters are
            // registered.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			try 
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // The class table occupies slot 1, so a count of 1 means MenuJukeboxSoundManager()
                // was called with no arguments. Any argument leads to the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    MenuJukeboxSoundManager gen_ret = new MenuJukeboxSoundManager();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			}
			catch(System.Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MenuJukeboxSoundManager constructor!");
            
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAwakeNormalPlay(IntPtr L)
        {
			try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // The receiver comes from slot 1. If it is not a MenuJukeboxSoundManager, the cast
                // throws and the catch reports it.
                MenuJukeboxSoundManager gen_to_be_invoked = (MenuJukeboxSoundManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // Six Lua functions are read from slots 2 through 7, purely by position.
                    // Swapping two arguments on the Lua side silently swaps the callbacks' roles.
                    System.Action<MenuJukeboxItemMain> _normalPlayStart = translator.GetDelegate<System.Action<MenuJukeboxItemMain>>(L, 2);
                    System.Action<MenuJukeboxItemMain> _normalPlayWait = translator.GetDelegate<System.Action<MenuJukeboxItemMain>>(L, 3);
                    // This callback receives the item together with a long. Its Lua function is
                    // therefore called with an item and an integer value.
                    System.Action<MenuJukeboxItemMain, long> _normalPlayProgress = translator.GetDelegate<System.Action<MenuJukeboxItemMain, long>>(L, 4);
                    System.Action<MenuJukeboxItemMain> _normalPlayStop = translator.GetDelegate<System.Action<MenuJukeboxItemMain>>(L, 5);
                    System.Action<MenuJukeboxItemMain> _normalPlayEnd = translator.GetDelegate<System.Action<MenuJukeboxItemMain>>(L, 6);
                    // All six conversions finish before OnAwakeNormalPlay runs. A failing
                    // conversion therefore throws before the method is called at all.
                    System.Action<MenuJukeboxItemMain> _normalPlayError = translator.GetDelegate<System.Action<MenuJukeboxItemMain>>(L, 7);
                    
                    // The delegates are passed in slot order: slot 2 first and slot 7 last.
                    gen_to_be_invoked.OnAwakeNormalPlay( _normalPlayStart, _normalPlayWait, _normalPlayProgress, _normalPlayStop, _normalPlayEnd, _normalPlayError );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAwakeRustPlay(IntPtr L)
        {
			try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MenuJukeboxSoundManager gen_to_be_invoked = (MenuJukeboxSoundManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // Four callbacks come from slots 2 to 5. The first takes no arguments, the
                    // second and fourth receive a DialogContWMusicListItemMain, and the third
                    // receives an int.
                    System.Action _onAwakeAppCueSheetFinFunc = translator.GetDelegate<System.Action>(L, 2);
                    System.Action<DialogContWMusicListItemMain> _rustPlayStart = translator.GetDelegate<System.Action<DialogContWMusicListItemMain>>(L, 3);
                    System.Action<int> _rustPlayProgress = translator.GetDelegate<System.Action<int>>(L, 4);
                    System.Action<DialogContWMusicListItemMain> _rustPlayEnd = translator.GetDelegate<System.Action<DialogContWMusicListItemMain>>(L, 5);
                    
                    // Argument order here must stay in step with the slot order read above.
                    gen_to_be_invoked.OnAwakeRustPlay( _onAwakeAppCueSheetFinFunc, _rustPlayStart, _rustPlayProgress, _rustPlayEnd );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StopAppCueSheet(IntPtr L)
        {
			try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MenuJukeboxSoundManager gen_to_be_invoked = (MenuJukeboxSoundManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // A single Lua function from slot 2 becomes a plain Action and is the only
                    // argument StopAppCueSheet gets.
                    System.Action _stopAppCueFinFunc = translator.GetDelegate<System.Action>(L, 2);
                    
                    gen_to_be_invoked.StopAppCueSheet( _stopAppCueFinFunc );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_NormalPlay(IntPtr L)
        {
			try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MenuJukeboxSoundManager gen_to_be_invoked = (MenuJukeboxSoundManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    int _infoNum;
                    // The item in slot 3 is converted with GetObject against MenuJukeboxItemMain
                    // before the integer in slot 2 is read. For example, mgr:NormalPlay(4, item)
                    // puts 4 in slot 2 and item in slot 3.
                    MenuJukeboxItemMain _menuJukeboxItemMain = (MenuJukeboxItemMain)translator.GetObject(L, 3, typeof(MenuJukeboxItemMain));
                    
                    
                        // The integer is read without any prior type check on slot 2.
                        _infoNum = LuaAPI.xlua_tointeger(L, 2);
                        
                    gen_to_be_invoked.NormalPlay( _infoNum, _menuJukeboxItemMain );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_NormalStop(IntPtr L)
        {
			try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MenuJukeboxSoundManager gen_to_be_invoked = (MenuJukeboxSoundManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    // Only the receiver is used; any extra Lua arguments are ignored.
                    gen_to_be_invoked.NormalStop(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RustPlay(IntPtr L)
        {
			try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MenuJukeboxSoundManager gen_to_be_invoked = (MenuJukeboxSoundManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    int _infoNum;
                    // Same slot layout as NormalPlay, but slot 3 is converted to
                    // DialogContWMusicListItemMain instead.
                    DialogContWMusicListItemMain _dialogContWMusicListItemMain = (DialogContWMusicListItemMain)translator.GetObject(L, 3, typeof(DialogContWMusicListItemMain));
                    
                    
                        _infoNum = LuaAPI.xlua_tointeger(L, 2);
                        
                    // The integer from slot 2 and the item from slot 3 reach RustPlay in that
                    // order.
                    gen_to_be_invoked.RustPlay( _infoNum, _dialogContWMusicListItemMain );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RustStop(IntPtr L)
        {
			try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MenuJukeboxSoundManager gen_to_be_invoked = (MenuJukeboxSoundManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    // No arguments beyond the receiver are read, matching NormalStop on the Normal
                    // side.
                    gen_to_be_invoked.RustStop(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSelectFrame(IntPtr L)
        {
			try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MenuJukeboxSoundManager gen_to_be_invoked = (MenuJukeboxSoundManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    int _infoNum;
                    // SetSelectFrame uses the DialogContWMusicListItemMain layout: the integer in
                    // slot 2 and the dialog item in slot 3.
                    DialogContWMusicListItemMain _dialogContWMusicListItemMain = (DialogContWMusicListItemMain)translator.GetObject(L, 3, typeof(DialogContWMusicListItemMain));
                    
                    
                        _infoNum = LuaAPI.xlua_tointeger(L, 2);
                        
                    gen_to_be_invoked.SetSelectFrame( _infoNum, _dialogContWMusicListItemMain );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetTimeStart(IntPtr L)
        {
			try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MenuJukeboxSoundManager gen_to_be_invoked = (MenuJukeboxSoundManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    int _infoNum;
                    // SetTimeStart pairs the integer in slot 2 with a MenuJukeboxItemMain from
                    // slot 3, the same shape as NormalPlay.
                    MenuJukeboxItemMain _menuJukeboxItemMain = (MenuJukeboxItemMain)translator.GetObject(L, 3, typeof(MenuJukeboxItemMain));
                    
                    
                        _infoNum = LuaAPI.xlua_tointeger(L, 2);
                        
                    gen_to_be_invoked.SetTimeStart( _infoNum, _menuJukeboxItemMain );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetTimeStopOutsideCallBack(IntPtr L)
        {
			try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                MenuJukeboxSoundManager gen_to_be_invoked = (MenuJukeboxSoundManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    int _sec;
                    // The single argument is an integer taken from slot 2. No count check is done,
                    // so extra Lua arguments are ignored.
                    _sec = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetTimeStopOutsideCallBack( _sec );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                // Wraps exceptions from the integer read or from SetTimeStopOutsideCallBack into a
                // Lua error.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
		

		
		
		
		
		
    }
	}
}
