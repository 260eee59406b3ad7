/*
 * Registers UIDialogRecoverSpScrollMain with xLua so Lua can construct it with no arguments and
 * call its Init and ResetAll instance methods. __Register fills the method table and sets the
 * constructor. Each wrapper fetches the receiver from slot 1, converts any arguments, invokes the
 * method and turns exceptions into Lua errors.
 */
using UnityEngine;
using XLua;


namespace XLua.CSObjectWrap
{
    using System;
    public class UIDialogRecoverSpScrollMainWrap 
    {
        public UIDialogRecoverSpScrollMainWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UIDialogRecoverSpScrollMain);
			// Two methods are declared here, matching the two RegisterFunc calls on the method
			// table at -3.
			XLua.Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);
            XLua.Utils.RegisterFunc(L, -3, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init);
            XLua.Utils.RegisterFunc(L, -3, "ResetAll", (XLua.LuaDLL.lua_CSFunction)_m_ResetAll);
            XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            XLua.Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            XLua.Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

				// Slot 1 is the class table, so exactly one value means a call with no arguments.
				if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					UIDialogRecoverSpScrollMain newObj = new UIDialogRecoverSpScrollMain();
					translator.Push(L, newObj);
					
					return 1;
				}
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogRecoverSpScrollMain constructor!");
        }
        
        /// <summary>
        /// Init takes a Lua function in slot 2, wrapped as a System.Action, and a string from slot
        /// 3; no argument count is checked before reading them.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
		{
		    
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogRecoverSpScrollMain target = (UIDialogRecoverSpScrollMain)translator.FastGetCSObj(L, 1);
				System.Action callback = translator.GetDelegate<System.Action>(L, 2);
				string text = XLua.LuaDLL.Lua.lua_tostring(L, 3);
				target.Init(callback, text);
				
				return 0;
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }
        
        /// <summary>
        /// ResetAll takes no arguments beyond the receiver, so only slot 1 is read and nothing is
        /// returned to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ResetAll(System.IntPtr L)
		{
		    
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogRecoverSpScrollMain target = (UIDialogRecoverSpScrollMain)translator.FastGetCSObj(L, 1);
				
				target.ResetAll();
				
				return 0;
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }
    }
}
