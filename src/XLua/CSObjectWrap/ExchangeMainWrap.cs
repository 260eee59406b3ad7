/*
 * Registers ExchangeMain for Lua with a no-argument constructor and four instance methods. Three
 * of them, Init, RefreshList and SelectTab, share one shape: the target in slot 1 and an
 * AppSceneExchange.Exchange_type converted from slot 2 through translator.Get. StartAnimation
 * takes nothing beyond the target. No callback checks the argument count, and each returns 0 so
 * Lua receives no results.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class ExchangeMainWrap
    {

		public ExchangeMainWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ExchangeMain);
			// The 4 is the method count and must match the four RegisterFunc calls that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 4, 0, 0, -1);
			Utils.RegisterFunc(L, -3, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init);
			Utils.RegisterFunc(L, -3, "StartAnimation", (XLua.LuaDLL.lua_CSFunction)_m_StartAnimation);
			Utils.RegisterFunc(L, -3, "RefreshList", (XLua.LuaDLL.lua_CSFunction)_m_RefreshList);
			Utils.RegisterFunc(L, -3, "SelectTab", (XLua.LuaDLL.lua_CSFunction)_m_SelectTab);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// A top of 1 means ExchangeMain() was called with no arguments, the only form this
				// constructor accepts.
				if (LuaAPI.lua_gettop(L) == 1) {
					ExchangeMain gen_ret = new ExchangeMain();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to ExchangeMain constructor!");
		}
		
		
        
		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ExchangeMain gen_to_be_invoked = (ExchangeMain)translator.FastGetCSObj(L, 1);
            
            
                // translator.Get writes the converted slot 2 value into the out variable before
                // Init receives it.
                AppSceneExchange.Exchange_type _type;translator.Get(L, 2, out _type);
                gen_to_be_invoked.Init( _type );
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartAnimation(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ExchangeMain gen_to_be_invoked = (ExchangeMain)translator.FastGetCSObj(L, 1);
            
            
                // Only slot 1 is read, so any arguments Lua passes here are ignored.
                gen_to_be_invoked.StartAnimation(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshList(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ExchangeMain gen_to_be_invoked = (ExchangeMain)translator.FastGetCSObj(L, 1);
            
            
                AppSceneExchange.Exchange_type _type;translator.Get(L, 2, out _type);
                // Reads the same slot 2 type as Init, so Lua passes the same kind of value to
                // both.
                gen_to_be_invoked.RefreshList( _type );
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SelectTab(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ExchangeMain gen_to_be_invoked = (ExchangeMain)translator.FastGetCSObj(L, 1);
            
            
                AppSceneExchange.Exchange_type _type;translator.Get(L, 2, out _type);
                // Values past slot 2 are never read.
                gen_to_be_invoked.SelectTab( _type );
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
