/*
 * Exposes TutorialMainManager to Lua through xLua. __Register builds the instance-side tables,
 * with six methods and an IsFilter getter, and the class-side table, with six static functions,
 * six string constants and the constructor. Each other static method here is a callback that Lua
 * invokes with its arguments on the Lua stack. Every callback finds the ObjectTranslator bound to
 * that Lua state, reads arguments by stack position, calls the managed member, pushes any result
 * and returns how many values it pushed. Managed exceptions are caught and raised as Lua errors
 * carrying the exception text, so failures surface in the calling Lua script.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class TutorialMainManagerWrap
    {
        /// <summary>
        /// Registers the wrapper for one Lua state. Each Begin call leaves tables on the stack that
        /// the negative indices address, and its matching End call finishes them. On the instance
        /// side, -3 is the method table and -2 the getter table. On the class side, -4 is the class
        /// table.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(TutorialMainManager);
            // The counts are metamethods, methods, getters and setters, in that order. They match
            // what follows before EndObjectRegister: 0 metamethods, 6 methods, 1 getter and 0
            // setters.
            Utils.BeginObjectRegister(type, L, translator, 0, 6, 1, 0, -1);
            Utils.RegisterFunc(L, -3, "OnFilter", _m_OnFilter);
            Utils.RegisterFunc(L, -3, "OffFilter", _m_OffFilter);
            Utils.RegisterFunc(L, -3, "InNavi", _m_InNavi);
            Utils.RegisterFunc(L, -3, "OnCursor", _m_OnCursor);
            Utils.RegisterFunc(L, -3, "InCursor", _m_InCursor);
            Utils.RegisterFunc(L, -3, "OffCursor", _m_OffCursor);
            // Registered in the getter table, so Lua reads it as a field (mgr.IsFilter) rather
            // than calling it. No setter is registered for it.
            Utils.RegisterFunc(L, -2, "IsFilter", _g_get_IsFilter);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // 13 is one more than the twelve entries registered below, just as the wrappers with
            // no static members pass 1.
            Utils.BeginClassRegister(type, L, __CreateInstance, 13, 0, 0);
            Utils.RegisterFunc(L, -4, "GetScreenId", _m_GetScreenId_xlua_st_);
            Utils.RegisterFunc(L, -4, "Create", _m_Create_xlua_st_);
            Utils.RegisterFunc(L, -4, "DownloadResource", _m_DownloadResource_xlua_st_);
            Utils.RegisterFunc(L, -4, "UnloadResource", _m_UnloadResource_xlua_st_);
            Utils.RegisterFunc(L, -4, "Init", _m_Init_xlua_st_);
            Utils.RegisterFunc(L, -4, "PlayVoice", _m_PlayVoice_xlua_st_);
            // These literals are stored as values in the Lua class table at registration, so Lua
            // reads TutorialMainManager.TagName and the Path fields as plain strings.
            Utils.RegisterObject(L, translator, -4, "TagName", "TutorialMain");
            Utils.RegisterObject(L, translator, -4, "PathMask", "Prefab/UI/Tutorial/Tutorial_Mask.prefab");
            Utils.RegisterObject(L, translator, -4, "PathNavi", "Prefab/UI/Tutorial/Tutorial_Navi.prefab");
            Utils.RegisterObject(L, translator, -4, "PathCursor", "Prefab/UI/Tutorial/Tutorial_Cursor.prefab");
            Utils.RegisterObject(L, translator, -4, "PathSpot", "Prefab/UI/Tutorial/RenderTexUI/BaseSpot.prefab");
            Utils.RegisterObject(L, translator, -4, "PathUIRoot", "Prefab/UI/Tutorial/RenderTexUI/UIRoot_RenderTexUI.prefab");
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Runs when Lua calls the class table, and Lua passes that table as argument 1. A stack
        /// depth of exactly 1 therefore means a call with no constructor arguments. Any other count
        /// skips the try body's return and reaches the argument error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    TutorialMainManager instance = new TutorialMainManager();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception ex)
            {
                // luaL_error raises a Lua error and does not return normally, so the return only
                // satisfies the C# signature. The message carries the full exception text,
                // including its stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to TutorialMainManager constructor!");
        }

        /// <summary>
        /// A static function, so Lua calls it with a dot and the index is argument 1, read without
        /// a count or type check. The ulong result is pushed with lua_pushuint64 so all 64 bits
        /// reach Lua. Returning 1 tells Lua one result is on the stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetScreenId_xlua_st_(IntPtr L)
        {
            try
            {
                int index = LuaAPI.xlua_tointeger(L, 1);
                ulong screenId = TutorialMainManager.GetScreenId(index);
                LuaAPI.lua_pushuint64(L, screenId);
                return 1;
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }

        /// <summary>
        /// Create, DownloadResource, UnloadResource and Init share this shape. No arguments are
        /// read, so extra Lua arguments are ignored. The static call is made, and 0 tells Lua
        /// nothing was returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Create_xlua_st_(IntPtr L)
        {
            try
            {
                TutorialMainManager.Create();
                return 0;
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DownloadResource_xlua_st_(IntPtr L)
        {
            try
            {
                TutorialMainManager.DownloadResource();
                return 0;
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UnloadResource_xlua_st_(IntPtr L)
        {
            try
            {
                TutorialMainManager.UnloadResource();
                return 0;
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init_xlua_st_(IntPtr L)
        {
            try
            {
                TutorialMainManager.Init();
                return 0;
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }

        /// <summary>
        /// Argument 1 is passed as the voice id, and nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_PlayVoice_xlua_st_(IntPtr L)
        {
            try
            {
                int voiceId = LuaAPI.xlua_tointeger(L, 1);
                TutorialMainManager.PlayVoice(voiceId);
                return 0;
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }

        /// <summary>
        /// Instance methods are called from Lua with colon syntax, so the object is argument 1. If
        /// argument 1 is missing or of another type, the cast or the call throws, and the catch
        /// turns that into a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnFilter(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TutorialMainManager self = (TutorialMainManager)translator.FastGetCSObj(L, 1);
                self.OnFilter();
                return 0;
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OffFilter(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TutorialMainManager self = (TutorialMainManager)translator.FastGetCSObj(L, 1);
                self.OffFilter();
                return 0;
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_InNavi(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TutorialMainManager self = (TutorialMainManager)translator.FastGetCSObj(L, 1);
                // The call shape is mgr:InNavi(naviId, fn). Argument 2 is the id. Argument 3 is
                // converted by the translator into an Action delegate that the managed side can
                // invoke later.
                int naviId = LuaAPI.xlua_tointeger(L, 2);
                Action callback = translator.GetDelegate<Action>(L, 3);
                self.InNavi(naviId, callback);
                return 0;
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnCursor(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TutorialMainManager self = (TutorialMainManager)translator.FastGetCSObj(L, 1);
                // The translator's generic Get fills this from argument 2, which is converted to
                // the CursorType enum. InCursor reads its argument the same way and differs only
                // in the managed method it calls.
                TutorialMainDef.CursorType cursorType;
                translator.Get<TutorialMainDef.CursorType>(L, 2, out cursorType);
                self.OnCursor(cursorType);
                return 0;
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_InCursor(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TutorialMainManager self = (TutorialMainManager)translator.FastGetCSObj(L, 1);
                TutorialMainDef.CursorType cursorType;
                translator.Get<TutorialMainDef.CursorType>(L, 2, out cursorType);
                self.InCursor(cursorType);
                return 0;
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OffCursor(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TutorialMainManager self = (TutorialMainManager)translator.FastGetCSObj(L, 1);
                self.OffCursor();
                return 0;
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }

        /// <summary>
        /// Here the push sits inside the try and return 1 after it. A thrown exception therefore
        /// leaves through luaL_error, while success reports exactly one boolean result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_IsFilter(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TutorialMainManager self = (TutorialMainManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, self.IsFilter);
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }
    }
}
