/*
 * Exposes TutorialMask to Lua. The instance table gets Setup, On and Off, and the class table
 * holds only the zero-argument constructor. Each callback reads its arguments by Lua stack
 * position and turns managed exceptions into Lua errors. Off is the only callback here that
 * chooses between call shapes by counting arguments and checking their type.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class TutorialMaskWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(TutorialMask);
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Setup", _m_Setup);
            Utils.RegisterFunc(L, -3, "On", _m_On);
            Utils.RegisterFunc(L, -3, "Off", _m_Off);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Accepts only a bare call, with the class table as the sole stack entry. Passing any
        /// argument reaches the invalid-arguments error below.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    TutorialMask instance = new TutorialMask();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to TutorialMask constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Setup(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TutorialMask self = (TutorialMask)translator.FastGetCSObj(L, 1);
                // AnchorType is nested in TutorialMainManager, so the caller passes that manager's
                // enum value as argument 2. Argument 3 is read as the target name.
                TutorialMainManager.AnchorType anchorType;
                translator.Get<TutorialMainManager.AnchorType>(L, 2, out anchorType);
                string targetName = LuaAPI.lua_tostring(L, 3);
                self.Setup(anchorType, targetName);
                return 0;
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_On(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TutorialMask self = (TutorialMask)translator.FastGetCSObj(L, 1);
                self.On();
                return 0;
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Off(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TutorialMask self = (TutorialMask)translator.FastGetCSObj(L, 1);
                // Dispatches on the argument count, self included. mask:Off(true) gives 2 entries
                // with a boolean at 2 and calls Off(true). mask:Off() gives 1 and calls
                // Off(false). mask:Off(1) matches neither branch and reaches the error after the
                // try.
                int argCount = LuaAPI.lua_gettop(L);
                if (argCount == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool flag = LuaAPI.lua_toboolean(L, 2);
                    self.Off(flag);
                    return 0;
                }
                if (argCount == 1)
                {
                    self.Off(false);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            // Reached only when neither argument pattern matched; a throwing managed call leaves
            // through the catch instead.
            return LuaAPI.luaL_error(L, "invalid arguments to TutorialMask.Off!");
        }
    }
}
