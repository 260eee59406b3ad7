/*
 * Binds ExchangeList to Lua with a no-argument constructor plus Init, SetActive and
 * RefreshScrollView. Init gives the list a Lua callback that takes an
 * AppSceneExchange.Exchange_type. SetActive and RefreshScrollView take that type as their first
 * argument, converted from slot 2 by the translator. Every callback reads slot 1 as the target,
 * returns nothing to Lua and reports C# exceptions as Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class ExchangeListWrap
    {

		public ExchangeListWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ExchangeList);
			// The 3 is the method count and must stay equal to the number of RegisterFunc calls
			// below.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);
			Utils.RegisterFunc(L, -3, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init);
			Utils.RegisterFunc(L, -3, "SetActive", (XLua.LuaDLL.lua_CSFunction)_m_SetActive);
			Utils.RegisterFunc(L, -3, "RefreshScrollView", (XLua.LuaDLL.lua_CSFunction)_m_RefreshScrollView);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// A top of 1 means only the called class table is present, so ExchangeList() is
				// the only accepted form.
				if (LuaAPI.lua_gettop(L) == 1) {
					ExchangeList gen_ret = new ExchangeList();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to ExchangeList constructor!");
		}
		
		
        
		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ExchangeList gen_to_be_invoked = (ExchangeList)translator.FastGetCSObj(L, 1);
            
            
                // The Lua function in slot 2 becomes an Action<Exchange_type>, so the list can
                // call back into Lua with a type value as the single argument.
                System.Action<AppSceneExchange.Exchange_type> _onExchange = translator.GetDelegate<System.Action<AppSceneExchange.Exchange_type>>(L, 2);
                gen_to_be_invoked.Init( _onExchange );
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetActive(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ExchangeList gen_to_be_invoked = (ExchangeList)translator.FastGetCSObj(L, 1);
            
            
                AppSceneExchange.Exchange_type _type;translator.Get(L, 2, out _type);
                // Follows Lua truthiness: any value other than nil or false, including 0, gives
                // true.
                bool _display = LuaAPI.lua_toboolean(L, 3);
                gen_to_be_invoked.SetActive( _type, _display );
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshScrollView(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ExchangeList gen_to_be_invoked = (ExchangeList)translator.FastGetCSObj(L, 1);
            
            
                AppSceneExchange.Exchange_type _type;translator.Get(L, 2, out _type);
                // Only slots 1 and 2 are read, so any further arguments from Lua are ignored.
                gen_to_be_invoked.RefreshScrollView( _type );
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
