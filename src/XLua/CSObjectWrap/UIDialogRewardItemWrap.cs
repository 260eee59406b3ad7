/*
 * Exposes UIDialogRewardItem to Lua with a no-argument constructor, an Init method, and
 * getter/setter pairs for three UI fields: label and labelItem of type UILabel, and textureItem of
 * type UITexture. __Register places Init in the method table and the accessor callbacks in the
 * getter and setter tables, so Lua field reads and writes on the object run the matching _g_get_
 * or _s_set_ callback. Each callback finds the translator for the Lua state, takes the receiver
 * from slot 1, and catches any C# exception to raise it as a Lua error.
 */
using UnityEngine;
using XLua;


namespace XLua.CSObjectWrap
{
    using System;
    public class UIDialogRewardItemWrap 
    {
        public UIDialogRewardItemWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UIDialogRewardItem);
			// BeginObjectRegister is told 1 method, 3 getters and 3 setters. These must agree with
			// the RegisterFunc calls, which target the method table at -3, the getter table at -2
			// and the setter table at -1.
			XLua.Utils.BeginObjectRegister(type, L, translator, 0, 1, 3, 3, -1);
            XLua.Utils.RegisterFunc(L, -3, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init);
            XLua.Utils.RegisterFunc(L, -2, "label", (XLua.LuaDLL.lua_CSFunction)_g_get_label);
            XLua.Utils.RegisterFunc(L, -2, "labelItem", (XLua.LuaDLL.lua_CSFunction)_g_get_labelItem);
            XLua.Utils.RegisterFunc(L, -2, "textureItem", (XLua.LuaDLL.lua_CSFunction)_g_get_textureItem);
            XLua.Utils.RegisterFunc(L, -1, "label", (XLua.LuaDLL.lua_CSFunction)_s_set_label);
            XLua.Utils.RegisterFunc(L, -1, "labelItem", (XLua.LuaDLL.lua_CSFunction)_s_set_labelItem);
            XLua.Utils.RegisterFunc(L, -1, "textureItem", (XLua.LuaDLL.lua_CSFunction)_s_set_textureItem);
            XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            XLua.Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            XLua.Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

				// Slot 1 is the class table, so a top of exactly 1 is the only accepted
				// constructor call.
				if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					UIDialogRewardItem newObj = new UIDialogRewardItem();
					translator.Push(L, newObj);
					
					return 1;
				}
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogRewardItem constructor!");
        }
        
        /// <summary>
        /// Init reads four stack slots without checking their count: the receiver, an
        /// ItemEventInfoObject converted from slot 2, and two strings from slots 3 and 4. It passes
        /// these to Init in that order.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
		{
		    
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogRewardItem target = (UIDialogRewardItem)translator.FastGetCSObj(L, 1);
				// The cast throws when slot 2 converts to some other type, and the catch reports
				// the exception to Lua.
				Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject itemInfo = (Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject)translator.GetObject(L, 2, typeof(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject));
				string firstText = XLua.LuaDLL.Lua.lua_tostring(L, 3);
				string secondText = XLua.LuaDLL.Lua.lua_tostring(L, 4);
				target.Init(itemInfo, firstText, secondText);
				
				return 0;
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }
        
        /// <summary>
        /// Each getter pushes the field's current value onto the Lua stack and returns 1, the
        /// number of results; the error path returns through luaL_error instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_label(System.IntPtr L)
		{
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogRewardItem target = (UIDialogRewardItem)translator.FastGetCSObj(L, 1);
				translator.Push(L, target.label);
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labelItem(System.IntPtr L)
		{
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogRewardItem target = (UIDialogRewardItem)translator.FastGetCSObj(L, 1);
				translator.Push(L, target.labelItem);
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_textureItem(System.IntPtr L)
		{
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogRewardItem target = (UIDialogRewardItem)translator.FastGetCSObj(L, 1);
				translator.Push(L, target.textureItem);
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }
        
        /// <summary>
        /// Each setter reads the new value from slot 2, casts it to the field type and assigns it,
        /// returning 0 results. A failed cast leaves the field unchanged.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_label(System.IntPtr L)
		{
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogRewardItem target = (UIDialogRewardItem)translator.FastGetCSObj(L, 1);
				UILabel value = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
				target.label = value;
            } catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labelItem(System.IntPtr L)
		{
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogRewardItem target = (UIDialogRewardItem)translator.FastGetCSObj(L, 1);
				UILabel value = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
				target.labelItem = value;
            } catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }
        
        /// <summary>
        /// textureItem is the only one of the three fields typed UITexture, so its setter converts
        /// slot 2 to UITexture rather than UILabel.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_textureItem(System.IntPtr L)
		{
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogRewardItem target = (UIDialogRewardItem)translator.FastGetCSObj(L, 1);
				UITexture value = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
				target.textureItem = value;
            } catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }
    }
}
