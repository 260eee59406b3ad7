/*
 * Exposes TutorialSubInfoScriptableObject to Lua. Instances get a guides field backed by a getter
 * and a setter. The class table gets a zero-argument constructor and the AssetPath string. The
 * getter pushes the managed list through the translator, and the setter converts a Lua value back
 * into a List of GuideData before assigning it.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class TutorialSubInfoScriptableObjectWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(TutorialSubInfoScriptableObject);
            // One getter and one setter, both named guides. The getter table (-2) answers reads of
            // obj.guides and the setter table (-1) answers assignments, which makes the field
            // readable and writable from Lua.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);
            Utils.RegisterFunc(L, -2, "guides", _g_get_guides);
            Utils.RegisterFunc(L, -1, "guides", _s_set_guides);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // 2 is one more than the single AssetPath entry registered below.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            Utils.RegisterObject(L, translator, -4, "AssetPath", "ScriptableObject/Tutorial/TutorialSubInfo.asset");
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    TutorialSubInfoScriptableObject instance = new TutorialSubInfoScriptableObject();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to TutorialSubInfoScriptableObject constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_guides(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TutorialSubInfoScriptableObject self = (TutorialSubInfoScriptableObject)translator.FastGetCSObj(L, 1);
                // The translator pushes the current list. One result is reported on success, and
                // an exception instead leaves through luaL_error.
                translator.Push(L, self.guides);
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_guides(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TutorialSubInfoScriptableObject self = (TutorialSubInfoScriptableObject)translator.FastGetCSObj(L, 1);
                // Argument 2 is converted by the translator to the target list type and replaces
                // the field's list reference. If the conversion or cast throws, the catch raises
                // it as a Lua error. On success, 0 results are returned.
                self.guides = (List<TutorialSubInfoScriptableObject.GuideData>)translator.GetObject(L, 2, typeof(List<TutorialSubInfoScriptableObject.GuideData>));
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }
    }
}
