/*
 * Exposes MemberRecommendDigest to Lua through xLua, with four instance methods, two read-only
 * getters and a constructor that takes no arguments. __Register fills the method table at slot -3
 * and the getter table at slot -2, and it must run before Lua uses the type. Every callback finds
 * the translator for the state L, reads the target object from slot 1, forwards the call to the C#
 * member, and turns any thrown exception into a Lua error with the exception text. This wrapper
 * registers no setters, so Lua cannot assign FixSelectParam or FixSelectAttribute through it.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using XLua.LuaDLL;

    public class MemberRecommendDigestWrap
    {
        public MemberRecommendDigestWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type t = typeof(MemberRecommendDigest);
            // The counts are no metamethods, four methods, two getters and no setters, one for
            // each RegisterFunc call below.
            Utils.BeginObjectRegister(t, L, translator, 0, 4, 2, 0, -1);
            Utils.RegisterFunc(L, -3, "OnInit", _m_OnInit);
            Utils.RegisterFunc(L, -3, "OnStart", _m_OnStart);
            Utils.RegisterFunc(L, -3, "OnOkButton", _m_OnOkButton);
            Utils.RegisterFunc(L, -3, "OnCancelButton", _m_OnCancelButton);
            // Index -2 is the getter table, so Lua reads obj.FixSelectParam as a field instead of
            // calling it.
            Utils.RegisterFunc(L, -2, "FixSelectParam", _g_get_FixSelectParam);
            Utils.RegisterFunc(L, -2, "FixSelectAttribute", _g_get_FixSelectAttribute);
            Utils.EndObjectRegister(t, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(t, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(t, L, translator);
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A top of 1 means there are no arguments after the first slot, and any other
                // count falls through to the invalid-arguments error.
                if (Lua.lua_gettop(L) == 1)
                {
                    MemberRecommendDigest instance = new MemberRecommendDigest();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return Lua.luaL_error(L, "invalid arguments to MemberRecommendDigest constructor!");
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _m_OnInit(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendDigest self = (MemberRecommendDigest)translator.FastGetCSObj(L, 1);
                // Methods with no parameters use only slot 1, and any extra Lua arguments are
                // ignored.
                self.OnInit();
                return 0;
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _m_OnStart(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendDigest self = (MemberRecommendDigest)translator.FastGetCSObj(L, 1);
                self.OnStart();
                return 0;
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _m_OnOkButton(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendDigest self = (MemberRecommendDigest)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to a delegate that takes a SelectParam and a
                // SelectAttribute, so a Lua function passed here receives both values whenever the
                // delegate is invoked.
                Action<MemberRecommendDigest.SelectParam, MemberRecommendDigest.SelectAttribute> callback = translator.GetDelegate<Action<MemberRecommendDigest.SelectParam, MemberRecommendDigest.SelectAttribute>>(L, 2);
                self.OnOkButton(callback);
                return 0;
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _m_OnCancelButton(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendDigest self = (MemberRecommendDigest)translator.FastGetCSObj(L, 1);
                self.OnCancelButton();
                return 0;
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_FixSelectParam(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendDigest self = (MemberRecommendDigest)translator.FastGetCSObj(L, 1);
                // The property value is pushed as one Lua value, and the count of 1 returned below
                // tells Lua that one result is on the stack.
                translator.Push(L, self.FixSelectParam);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            // Returned only after a successful push, because the error path leaves through
            // luaL_error instead.
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_FixSelectAttribute(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberRecommendDigest self = (MemberRecommendDigest)translator.FastGetCSObj(L, 1);
                // Follows the same pattern as the FixSelectParam getter, but reads
                // FixSelectAttribute from the object in slot 1.
                translator.Push(L, self.FixSelectAttribute);
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
    }
}
