/*
 * Makes CommonLabelObject usable from Lua through xLua: a no-argument constructor plus two
 * instance methods, one of which takes a string. Each callback finds the translator for the
 * calling state, reads self from slot 1 and reports any C# exception as a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CommonLabelObjectWrap
    {
        const int MethodIndex = -3;

        public static void __Register(IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(CommonLabelObject);
            // Counts are 0 metamethods, 2 methods and no getters or setters, agreeing with the two
            // registrations below.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, MethodIndex, "AutoAttachInHierarchy", _m_AutoAttachInHierarchy);
            Utils.RegisterFunc(L, MethodIndex, "SetLabel", _m_SetLabel);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the class table Lua passes when the class is called, so only a call
                // with no arguments creates an object.
                if (LuaAPI.lua_gettop(L) == 1) {
                    CommonLabelObject created = new CommonLabelObject();
                    translator.Push(L, (object)created);
                    return 1;
                }
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Any call that passes arguments to the constructor ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to CommonLabelObject constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AutoAttachInHierarchy(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A non-matching self in slot 1 makes the cast or call throw, which the catch
                // turns into a Lua error.
                CommonLabelObject label = (CommonLabelObject)translator.FastGetCSObj(L, 1);
                label.AutoAttachInHierarchy();
                return 0;
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetLabel(IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CommonLabelObject label = (CommonLabelObject)translator.FastGetCSObj(L, 1);
                // Slot 2 is read with Lua's string conversion and no type check, so a number
                // arrives as its text form, for example 12 becomes "12".
                string str = LuaAPI.lua_tostring(L, 2);
                label.SetLabel(str);
                return 0;
            } catch (Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
