/*
 * Exposes UIDialogSupport to Lua with a constructor that accepts no extra arguments and one
 * instance method, Additional, which receives a string. __Register must run on a Lua state before
 * Lua code can create the type or call Additional. Any C# exception in either callback comes back
 * to Lua as an error.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class UIDialogSupportWrap 
    {
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a call that leaves exactly one value on the stack creates an object.
                // Anything else falls through to the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    UIDialogSupport gen_ret = new UIDialogSupport();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogSupport constructor!");
        }

        /// <summary>
        /// Lua calls this as obj:Additional(text), which places the instance at slot 1 and the text
        /// at slot 2. Nothing is returned to Lua, hence the 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Additional(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogSupport gen_to_be_invoked = (UIDialogSupport)translator.FastGetCSObj(L, 1);
                string _content = LuaAPI.lua_tostring(L, 2);
                
                    gen_to_be_invoked.Additional( _content );
                    
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
        
		
		public UIDialogSupportWrap()
		{
		}
		
		
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIDialogSupport);
            
			
			
            
			
            
            
            
            // The counts 0, 1, 0, 0 match the single method registered below and the absence of
            // fields.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Additional", _m_Additional);
            
			
			
			
			
            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            // Makes calling the class from Lua run __CreateInstance. No static members are added
            // before the class table is closed.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			
			
            
            
            
			
            Utils.EndClassRegister(type, L, translator);
        }
    }
}
