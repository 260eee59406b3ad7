/*
 * Exposes ExchangeScrollViewItem to Lua with a no-argument constructor and three instance methods.
 * InsideCallBack and OutsideCallBack each read an integer ID from slot 2 and forward it to the
 * matching method on the item in slot 1. AutoAttachInHierarchy takes only the item. No callback
 * returns values, and C# exceptions reach Lua as errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class ExchangeScrollViewItemWrap
    {

		public ExchangeScrollViewItemWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ExchangeScrollViewItem);
			// The 3 is the method count and must stay equal to the number of RegisterFunc calls
			// below.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);
			Utils.RegisterFunc(L, -3, "AutoAttachInHierarchy", (XLua.LuaDLL.lua_CSFunction)_m_AutoAttachInHierarchy);
			Utils.RegisterFunc(L, -3, "InsideCallBack", (XLua.LuaDLL.lua_CSFunction)_m_InsideCallBack);
			Utils.RegisterFunc(L, -3, "OutsideCallBack", (XLua.LuaDLL.lua_CSFunction)_m_OutsideCallBack);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Only ExchangeScrollViewItem() with no arguments passes this check, since the
				// class table alone is on the stack.
				if (LuaAPI.lua_gettop(L) == 1) {
					ExchangeScrollViewItem gen_ret = new ExchangeScrollViewItem();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to ExchangeScrollViewItem constructor!");
		}
		
		
        
		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AutoAttachInHierarchy(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ExchangeScrollViewItem gen_to_be_invoked = (ExchangeScrollViewItem)translator.FastGetCSObj(L, 1);
            
            
                // Takes no arguments beyond the item in slot 1.
                gen_to_be_invoked.AutoAttachInHierarchy(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InsideCallBack(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ExchangeScrollViewItem gen_to_be_invoked = (ExchangeScrollViewItem)translator.FastGetCSObj(L, 1);
            
            
                // xlua_tointeger reads slot 2 with no type check, so callers must pass the ID as a
                // number.
                int _id = LuaAPI.xlua_tointeger(L, 2);
                gen_to_be_invoked.InsideCallBack( _id );
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OutsideCallBack(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ExchangeScrollViewItem gen_to_be_invoked = (ExchangeScrollViewItem)translator.FastGetCSObj(L, 1);
            
            
                // Reads slot 2 exactly as InsideCallBack does, so both callbacks take the same ID
                // argument.
                int _id = LuaAPI.xlua_tointeger(L, 2);
                gen_to_be_invoked.OutsideCallBack( _id );
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
