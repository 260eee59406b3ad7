/*
 * Lets Lua scripts create ExchangeItemIcon objects and call four of their instance methods.
 * __Register names the callbacks in the type's method table and sets __CreateInstance as the
 * constructor, which accepts no arguments. Each callback takes the target from stack slot 1,
 * converts the remaining slots by position without checking their count or type, calls the method
 * and returns no values. C# exceptions come back to Lua as errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class ExchangeItemIconWrap
    {

		public ExchangeItemIconWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ExchangeItemIcon);
			// The 4 is the method count and must match the number of RegisterFunc calls that
			// follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 4, 0, 0, -1);
			Utils.RegisterFunc(L, -3, "AutoAttachInHierarchy", (XLua.LuaDLL.lua_CSFunction)_m_AutoAttachInHierarchy);
			Utils.RegisterFunc(L, -3, "SetActive", (XLua.LuaDLL.lua_CSFunction)_m_SetActive);
			Utils.RegisterFunc(L, -3, "Setup", (XLua.LuaDLL.lua_CSFunction)_m_Setup);
			Utils.RegisterFunc(L, -3, "SetDelegate", (XLua.LuaDLL.lua_CSFunction)_m_SetDelegate);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Only a bare call such as ExchangeItemIcon() passes this check, because the
				// called class table is then the single value on the stack.
				if (LuaAPI.lua_gettop(L) == 1) {
					ExchangeItemIcon gen_ret = new ExchangeItemIcon();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to ExchangeItemIcon constructor!");
		}
		
		
        
		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AutoAttachInHierarchy(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // Slot 1 must hold an ExchangeItemIcon, or the cast throws and the catch reports
                // it to Lua.
                ExchangeItemIcon gen_to_be_invoked = (ExchangeItemIcon)translator.FastGetCSObj(L, 1);
            
            
                gen_to_be_invoked.AutoAttachInHierarchy(  );
                
                
                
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
            
            
                ExchangeItemIcon gen_to_be_invoked = (ExchangeItemIcon)translator.FastGetCSObj(L, 1);
            
            
                // Follows Lua truthiness: only nil and false give false, so icon:SetActive(0)
                // passes true.
                bool _display = LuaAPI.lua_toboolean(L, 2);
                gen_to_be_invoked.SetActive( _display );
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads id, count, useMoney and content from slots 2 to 5 in that order. For example,
        /// icon:Setup(101, 3, x, "text") sets _id to 101 and _cnt to 3, reads x through the
        /// translator as an int?, and reads slot 5 as a string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Setup(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ExchangeItemIcon gen_to_be_invoked = (ExchangeItemIcon)translator.FastGetCSObj(L, 1);
            
            
                int _id = LuaAPI.xlua_tointeger(L, 2);
                int _cnt = LuaAPI.xlua_tointeger(L, 3);
                System.Nullable<int> _useMoney;translator.Get(L, 4, out _useMoney);
                string _content = LuaAPI.lua_tostring(L, 5);
                gen_to_be_invoked.Setup( _id, _cnt, _useMoney, _content );
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetDelegate(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ExchangeItemIcon gen_to_be_invoked = (ExchangeItemIcon)translator.FastGetCSObj(L, 1);
            
            
                // Converts the Lua function in slot 2 into an Action so the icon can call back
                // into Lua.
                System.Action _onClick = translator.GetDelegate<System.Action>(L, 2);
                
                gen_to_be_invoked.SetDelegate( _onClick );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
