/*
 * Exposes StoryTextureData to Lua as a record of five text fields, each with one getter and one
 * setter callback and no methods. __Register fills the getter table at stack index -2 and the
 * setter table at -1, and makes the class callable through __CreateInstance, which accepts only a
 * call with no arguments. Each getter pushes its field with lua_pushstring and returns 1. Each
 * setter reads slot 2 with lua_tostring, writes the field and returns 0. An exception in any
 * callback becomes a Lua error that carries the exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class StoryTextureDataWrap
    {
        public StoryTextureDataWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(StoryTextureData);
            // Counts 0, 0, 5, 5 mean no metamethods, no methods, five getters and five setters,
            // matching the ten RegisterFunc calls that follow.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 5, 5, -1);
            // Names registered at -2 go into the getter table, so reading obj.mSeq in Lua
            // dispatches to _g_get_mSeq.
            Utils.RegisterFunc(L, -2, "mSeq", (XLua.LuaDLL.lua_CSFunction)_g_get_mSeq);
            Utils.RegisterFunc(L, -2, "mLabel", (XLua.LuaDLL.lua_CSFunction)_g_get_mLabel);
            Utils.RegisterFunc(L, -2, "mType", (XLua.LuaDLL.lua_CSFunction)_g_get_mType);
            Utils.RegisterFunc(L, -2, "mFileName", (XLua.LuaDLL.lua_CSFunction)_g_get_mFileName);
            Utils.RegisterFunc(L, -2, "mFileType", (XLua.LuaDLL.lua_CSFunction)_g_get_mFileType);
            // The same five names go into the setter table at -1. Assignments resolve there while
            // reads use the getter table, which is why each name can appear in both.
            Utils.RegisterFunc(L, -1, "mSeq", (XLua.LuaDLL.lua_CSFunction)_s_set_mSeq);
            Utils.RegisterFunc(L, -1, "mLabel", (XLua.LuaDLL.lua_CSFunction)_s_set_mLabel);
            Utils.RegisterFunc(L, -1, "mType", (XLua.LuaDLL.lua_CSFunction)_s_set_mType);
            Utils.RegisterFunc(L, -1, "mFileName", (XLua.LuaDLL.lua_CSFunction)_s_set_mFileName);
            Utils.RegisterFunc(L, -1, "mFileType", (XLua.LuaDLL.lua_CSFunction)_s_set_mFileType);
            // Passes no custom indexers or base type for StoryTextureData.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        /// <summary>
        /// Accepts only StoryTextureData() with no arguments, where the class table is the sole
        /// stack value and top is 1. A call such as StoryTextureData(1) makes top 2 and falls
        /// through to the error below.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    StoryTextureData instance = new StoryTextureData();
                    translator.Push(L, (object)instance);
                    // Returns the new instance as a wrapped object; its fields hold whatever
                    // StoryTextureData's own constructor gives them.
                    return 1;
                }
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to StoryTextureData constructor!");
        }
        /// <summary>
        /// Handles reads of obj.mSeq, with slot 1 holding the indexed instance.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mSeq(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTextureData self = (StoryTextureData)translator.FastGetCSObj(L, 1);
                // The field goes to Lua as a string value, whatever it is used for on the C# side.
                XLua.LuaDLL.Lua.lua_pushstring(L, self.mSeq);
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            // The return sits after the try, so the only other way out is the catch's luaL_error.
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mLabel(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTextureData self = (StoryTextureData)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, self.mLabel);
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mType(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTextureData self = (StoryTextureData)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, self.mType);
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mFileName(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTextureData self = (StoryTextureData)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, self.mFileName);
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mFileType(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTextureData self = (StoryTextureData)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, self.mFileType);
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            return 1;
        }
        /// <summary>
        /// Handles obj.mSeq = v with v in slot 2. lua_tostring follows Lua's conversion rules, so
        /// assigning the number 12 stores the text "12".
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mSeq(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTextureData self = (StoryTextureData)translator.FastGetCSObj(L, 1);
                // The field is overwritten with no check on the type of the assigned Lua value.
                self.mSeq = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            // Nothing is pushed, so zero results are reported.
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mLabel(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTextureData self = (StoryTextureData)translator.FastGetCSObj(L, 1);
                self.mLabel = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            return 0;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mType(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTextureData self = (StoryTextureData)translator.FastGetCSObj(L, 1);
                self.mType = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            return 0;
        }
        /// <summary>
        /// mFileName takes the text from slot 2 as it is, with no trimming or path handling.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mFileName(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTextureData self = (StoryTextureData)translator.FastGetCSObj(L, 1);
                self.mFileName = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            return 0;
        }
        /// <summary>
        /// mFileType is also kept as text, so Lua code that assigns the number 1 stores "1".
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mFileType(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTextureData self = (StoryTextureData)translator.FastGetCSObj(L, 1);
                self.mFileType = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            return 0;
        }
    }
}
