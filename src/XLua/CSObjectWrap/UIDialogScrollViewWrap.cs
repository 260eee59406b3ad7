/*
 * Exposes UIDialogScrollView to Lua through xLua: __Register fills the per-object method, getter
 * and setter tables and the class table, and every other member is a callback that Lua invokes
 * with the target object at stack slot 1. The two method callbacks read one argument from slot 2
 * and return no values, getters push one value and return 1, and setters read slot 2 and return 0.
 * Each callback looks up the ObjectTranslator for the current state and turns any C# exception
 * into a Lua error. __Register has to run on a state before Lua can reach any of these members.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and keeps no state of its own; each call resolves the translator
    /// from the state pointer it receives.
    /// </summary>
    public class UIDialogScrollViewWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(UIDialogScrollView);
            // The counts (0 metamethods, 2 methods, 4 getters, 4 setters) match the registrations
            // below; afterwards the method, getter and setter tables sit at stack indexes -3, -2
            // and -1, which the RegisterFunc calls rely on.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 4, 4, -1);

            // Index -3 is the method table, so these names become colon-callable methods such as
            // obj:SetBlankText(s).
            Utils.RegisterFunc(L, -3, "SetBlankText", _m_SetBlankText);
            Utils.RegisterFunc(L, -3, "EnableBlankText", _m_EnableBlankText);

            // Index -2 is the getter table: reading obj.TagName in Lua runs the matching _g_get
            // callback.
            Utils.RegisterFunc(L, -2, "TagName", _g_get_TagName);
            Utils.RegisterFunc(L, -2, "linkItem", _g_get_linkItem);
            Utils.RegisterFunc(L, -2, "scrollViewCamera", _g_get_scrollViewCamera);
            Utils.RegisterFunc(L, -2, "blankText", _g_get_blankText);

            // Index -1 is the setter table; the same four names are registered here so each field
            // is both readable and writable from Lua.
            Utils.RegisterFunc(L, -1, "TagName", _s_set_TagName);
            Utils.RegisterFunc(L, -1, "linkItem", _s_set_linkItem);
            Utils.RegisterFunc(L, -1, "scrollViewCamera", _s_set_scrollViewCamera);
            Utils.RegisterFunc(L, -1, "blankText", _s_set_blankText);

            // Finishes the instance-side registration; the null arguments supply no extra indexing
            // callbacks.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Registers the class table with __CreateInstance as the constructor; the last two
            // counts are 0, so no static getters or setters follow.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Runs when Lua calls the class, e.g. CS.UIDialogScrollView(). The class table arrives as
        /// argument 1, so a stack top of exactly 1 means no constructor arguments; that is the only
        /// accepted form, and any argument reaches the invalid-arguments error at the end.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    UIDialogScrollView instance = new UIDialogScrollView();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // The exception text is appended to the Lua error, so a C# exception never unwinds
                // through the native Lua call.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when the argument count is not 1.
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogScrollView constructor!");
        }

        /// <summary>
        /// obj:SetBlankText(s) in Lua: slot 1 holds the object and slot 2 the text; nothing is
        /// pushed, so 0 results are returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetBlankText(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogScrollView self = (UIDialogScrollView)translator.FastGetCSObj(L, 1);
                string text = LuaAPI.lua_tostring(L, 2);
                self.SetBlankText(text);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_EnableBlankText(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogScrollView self = (UIDialogScrollView)translator.FastGetCSObj(L, 1);
                // Lua truthiness applies to slot 2: only nil and false give false, so
                // obj:EnableBlankText(0) passes true.
                bool value = LuaAPI.lua_toboolean(L, 2);
                self.EnableBlankText(value);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_TagName(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogScrollView self = (UIDialogScrollView)translator.FastGetCSObj(L, 1);
                // The string goes straight onto the stack as a Lua string instead of through the
                // translator, unlike the object-valued getters below.
                LuaAPI.lua_pushstring(L, self.TagName);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Returned after the try so the getter reports exactly one pushed value; when an
            // exception occurs, the error return in the catch is used instead.
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_linkItem(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogScrollView self = (UIDialogScrollView)translator.FastGetCSObj(L, 1);
                // Object-valued fields go through translator.Push, which converts the C# value
                // into its Lua representation.
                translator.Push(L, self.linkItem);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_scrollViewCamera(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogScrollView self = (UIDialogScrollView)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.scrollViewCamera);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_blankText(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogScrollView self = (UIDialogScrollView)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.blankText);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_TagName(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogScrollView self = (UIDialogScrollView)translator.FastGetCSObj(L, 1);
                // Setters read the new value from slot 2 (obj.TagName = v puts the object at 1 and
                // v at 2) and return 0 results.
                self.TagName = LuaAPI.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_linkItem(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogScrollView self = (UIDialogScrollView)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 toward GameObject; if the result is not a GameObject,
                // the cast throws and the catch reports it as a Lua error.
                self.linkItem = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_scrollViewCamera(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogScrollView self = (UIDialogScrollView)translator.FastGetCSObj(L, 1);
                self.scrollViewCamera = (UIScrollViewCamera)translator.GetObject(L, 2, typeof(UIScrollViewCamera));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_blankText(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIDialogScrollView self = (UIDialogScrollView)translator.FastGetCSObj(L, 1);
                self.blankText = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
