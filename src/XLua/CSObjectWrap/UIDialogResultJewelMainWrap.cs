/*
 * Binds UIDialogResultJewelMain to Lua, exposing a no-argument constructor, the SetResult method,
 * and read/write access to three UI fields: imgIcon, a UITexture, and labelText and labelHaveNum,
 * both UILabel. __Register places SetResult in the method table and pairs each field with a
 * callback in the getter table and one in the setter table. Lua reads such as obj.labelText and
 * writes such as obj.labelText = x therefore run the _g_get_ and _s_set_ callbacks. Every callback
 * takes the receiver from slot 1 and reports exceptions as Lua errors.
 */
using UnityEngine;
using XLua;


namespace XLua.CSObjectWrap
{
    using System;
    public class UIDialogResultJewelMainWrap 
    {
        public UIDialogResultJewelMainWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UIDialogResultJewelMain);
			// The counts 1, 3, 3 reserve room for one method, three getters and three setters. The
			// -3, -2 and -1 below address the method, getter and setter tables this call leaves on
			// the stack.
			XLua.Utils.BeginObjectRegister(type, L, translator, 0, 1, 3, 3, -1);
            XLua.Utils.RegisterFunc(L, -3, "SetResult", (XLua.LuaDLL.lua_CSFunction)_m_SetResult);
            XLua.Utils.RegisterFunc(L, -2, "imgIcon", (XLua.LuaDLL.lua_CSFunction)_g_get_imgIcon);
            XLua.Utils.RegisterFunc(L, -2, "labelText", (XLua.LuaDLL.lua_CSFunction)_g_get_labelText);
            XLua.Utils.RegisterFunc(L, -2, "labelHaveNum", (XLua.LuaDLL.lua_CSFunction)_g_get_labelHaveNum);
            XLua.Utils.RegisterFunc(L, -1, "imgIcon", (XLua.LuaDLL.lua_CSFunction)_s_set_imgIcon);
            XLua.Utils.RegisterFunc(L, -1, "labelText", (XLua.LuaDLL.lua_CSFunction)_s_set_labelText);
            XLua.Utils.RegisterFunc(L, -1, "labelHaveNum", (XLua.LuaDLL.lua_CSFunction)_s_set_labelHaveNum);
            XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            XLua.Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            XLua.Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

				// One stack value, the class table, means no constructor arguments were given.
				if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					UIDialogResultJewelMain newObj = new UIDialogResultJewelMain();
					translator.Push(L, newObj);
					
					return 1;
				}
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDialogResultJewelMain constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetResult(System.IntPtr L)
		{
		    
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogResultJewelMain target = (UIDialogResultJewelMain)translator.FastGetCSObj(L, 1);
				// SetResult takes an int, so slot 2 is read as an integer and cast to int before
				// the call.
				int result = (int)XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
				target.SetResult(result);
				
				return 0;
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }
        
        /// <summary>
        /// Each getter pushes the current field value and returns 1 as the number of results. The
        /// return sits after the try, so the error path, which returns from the catch, never
        /// reaches it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_imgIcon(System.IntPtr L)
		{
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogResultJewelMain target = (UIDialogResultJewelMain)translator.FastGetCSObj(L, 1);
				translator.Push(L, target.imgIcon);
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labelText(System.IntPtr L)
		{
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogResultJewelMain target = (UIDialogResultJewelMain)translator.FastGetCSObj(L, 1);
				translator.Push(L, target.labelText);
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labelHaveNum(System.IntPtr L)
		{
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogResultJewelMain target = (UIDialogResultJewelMain)translator.FastGetCSObj(L, 1);
				translator.Push(L, target.labelHaveNum);
				
			} catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }
        
        /// <summary>
        /// Each setter receives the receiver in slot 1 and the assigned value in slot 2, converts
        /// the value to the field's type and stores it. It returns 0 because an assignment gives no
        /// value to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_imgIcon(System.IntPtr L)
		{
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogResultJewelMain target = (UIDialogResultJewelMain)translator.FastGetCSObj(L, 1);
				// If the converted value is not a UITexture, the cast throws before the
				// assignment, so the field keeps its old value and Lua sees an error.
				UITexture value = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
				target.imgIcon = value;
            } catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }
        
        /// <summary>
        /// The labelText and labelHaveNum setters follow the same pattern with UILabel as the
        /// target type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labelText(System.IntPtr L)
		{
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogResultJewelMain target = (UIDialogResultJewelMain)translator.FastGetCSObj(L, 1);
				UILabel value = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
				target.labelText = value;
            } catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labelHaveNum(System.IntPtr L)
		{
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UIDialogResultJewelMain target = (UIDialogResultJewelMain)translator.FastGetCSObj(L, 1);
				UILabel value = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
				target.labelHaveNum = value;
            } catch (System.Exception ex) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }
    }
}
