/*
 * Makes StoryMini02ItemMain usable from Lua. __Register adds one callable method to the type's
 * instance table, plus a getter and a setter for each of four fields, and sets __CreateInstance as
 * the constructor. Each callback looks up the ObjectTranslator for L and takes the target instance
 * from stack slot 1, with any further argument in slot 2 or 3. Its return value is the number of
 * values it pushed. Exceptions raised while converting or calling are caught and raised in Lua as
 * errors carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using UnityEngine;
namespace XLua.CSObjectWrap
{
    public class StoryMini02ItemMainWrap
    {
        public StoryMini02ItemMainWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(StoryMini02ItemMain);

            // The numbers 0, 1, 4, 4 are the meta, method, getter and setter counts, matching the
            // one method, four getters and four setters registered next. Adding a member means
            // adding its RegisterFunc line and updating the matching count.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 4, 4, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetMiniItem02", _m_SetMiniItem02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelInfo", _g_get_labelInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelTitle", _g_get_labelTitle);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "colorContainer", _g_get_colorContainer);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlNew", _g_get_ctrlNew);
            // Setters are registered under the same names as the getters. A Lua read of
            // obj.labelInfo and an assignment to it therefore reach different callbacks.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelInfo", _s_set_labelInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelTitle", _s_set_labelTitle);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "colorContainer", _s_set_colorContainer);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlNew", _s_set_ctrlNew);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                // Only a call with nothing beyond the first stack slot builds an object. For
                // example, StoryMini02ItemMain(x) leaves two slots and ends at the error after the
                // try.
                if (LuaAPI.lua_gettop(L) == 1)
                {

                    var gen_ret = new StoryMini02ItemMain();
                    translator.Push(L, gen_ret);
                    return 1;
                }

            }
            catch (Exception gen_e)
            {
                // Concatenation calls the exception's ToString, so the Lua error text includes its
                // type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count is wrong. luaL_error raises the error in Lua,
            // and its return value is passed through as this function's result.
            return LuaAPI.luaL_error(L, "invalid arguments to StoryMini02ItemMain constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetMiniItem02(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMini02ItemMain gen_to_be_invoked = (StoryMini02ItemMain)translator.FastGetCSObj(L, 1);
                {
                    // Slot 2 is converted with GetObject and cast to LessonEpisodeInfo, and slot 3
                    // becomes an inDialogSimpleDelegate. A value of the wrong type throws at the
                    // cast and is reported through the catch.
                    AppSceneStory.LessonEpisodeInfo episode = (AppSceneStory.LessonEpisodeInfo)translator.GetObject(L, 2, typeof(AppSceneStory.LessonEpisodeInfo));
                    StorySelectMain.inDialogSimpleDelegate _inDelegate = translator.GetDelegate<StorySelectMain.inDialogSimpleDelegate>(L, 3);

                    gen_to_be_invoked.SetMiniItem02(episode, _inDelegate);


                    // Nothing is pushed, so Lua receives no return value from SetMiniItem02.
                    return 0;
                }
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labelInfo(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMini02ItemMain gen_to_be_invoked = (StoryMini02ItemMain)translator.FastGetCSObj(L, 1);
                // Push wraps the field's current value for Lua. The getter returns 1 after the try
                // because exactly one value was pushed.
                translator.Push(L, gen_to_be_invoked.labelInfo);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labelTitle(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMini02ItemMain gen_to_be_invoked = (StoryMini02ItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelTitle);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_colorContainer(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMini02ItemMain gen_to_be_invoked = (StoryMini02ItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.colorContainer);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ctrlNew(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMini02ItemMain gen_to_be_invoked = (StoryMini02ItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlNew);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labelInfo(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMini02ItemMain gen_to_be_invoked = (StoryMini02ItemMain)translator.FastGetCSObj(L, 1);
                // The new value comes from slot 2, after the instance in slot 1. GetObject
                // converts it, and the cast to UILabel throws on an incompatible object. The catch
                // then turns this into a Lua error, and the field is left unchanged.
                gen_to_be_invoked.labelInfo = (UILabel)translator.GetObject(L, 2, typeof(UILabel));

            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // An assignment yields no values to Lua, hence zero.
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labelTitle(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMini02ItemMain gen_to_be_invoked = (StoryMini02ItemMain)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelTitle = (UILabel)translator.GetObject(L, 2, typeof(UILabel));

            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_colorContainer(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMini02ItemMain gen_to_be_invoked = (StoryMini02ItemMain)translator.FastGetCSObj(L, 1);
                // The cast requires the converted value to be a PrideRia.WidgetColorContainer.
                gen_to_be_invoked.colorContainer = (PrideRia.WidgetColorContainer)translator.GetObject(L, 2, typeof(PrideRia.WidgetColorContainer));

            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ctrlNew(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryMini02ItemMain gen_to_be_invoked = (StoryMini02ItemMain)translator.FastGetCSObj(L, 1);
                // ctrlNew holds a GameObject rather than a component, unlike the two UILabel
                // fields.
                gen_to_be_invoked.ctrlNew = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));

            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
