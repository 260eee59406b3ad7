/*
 * Gives Lua access to UIDialogResultItem through a no-argument constructor plus Init and InitEXP,
 * both of which take a UIDialogRecoverManager.UseItemInfo. The wrappers read the receiver from
 * slot 1 and the info from slot 2, call the matching method, and turn any C# exception into a Lua
 * error.
 */
using UnityEngine;
using XLua;


namespace XLua.CSObjectWrap
{
    using System;
    public class UIDialogResultItemWrap 
    {
        public UIDialogResultItemWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UIDialogResultItem);
			// One method-table entry is reserved for each of the two RegisterFunc calls that
			// follow; no getters or setters are exposed.
			XLua.Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);
            XLua.Utils.RegisterFunc(L, -3, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init);
            XLua.Utils.RegisterFunc(L, -3, "InitEXP", (XLua.LuaDLL.lua_CSFunction)_m_InitEXP);
            XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            XLua.Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            XLua.Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

				// Only a call with no arguments, where slot 1 is the class table alone, creates an
				// object. Anything else reports invalid constructor arguments.
				if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					UIDialogResultItem newObj = new UIDialogResultItem();
					translator.Push(L, newObj);
					
					return 1;
				}
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogResultItem constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
		{
		    
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogResultItem target = (UIDialogResultItem)translator.FastGetCSObj(L, 1);
				// GetObject converts slot 2 by the translator's rules for UseItemInfo. If the
				// explicit cast fails, the catch below reports it as a Lua error.
				UIDialogRecoverManager.UseItemInfo info = (UIDialogRecoverManager.UseItemInfo)translator.GetObject(L, 2, typeof(UIDialogRecoverManager.UseItemInfo));
				target.Init(info);
				
				return 0;
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_InitEXP(System.IntPtr L)
		{
		    
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogResultItem target = (UIDialogResultItem)translator.FastGetCSObj(L, 1);
				// InitEXP receives its argument through the same slot-2 conversion as Init; only
				// the target method differs.
				UIDialogRecoverManager.UseItemInfo info = (UIDialogRecoverManager.UseItemInfo)translator.GetObject(L, 2, typeof(UIDialogRecoverManager.UseItemInfo));
				target.InitEXP(info);
				
				return 0;
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }
    }
}
