/*
 * Exposes MemberParamUp to Lua through xLua, with the single instance method Init and a
 * constructor that takes no arguments. __Register fills the method table and the class entry. The
 * callbacks look up the translator for the state, act on the object in slot 1, and turn C#
 * exceptions into Lua errors.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using XLua.LuaDLL;

    public class MemberParamUpWrap
    {
        public MemberParamUpWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type t = typeof(MemberParamUp);
            // The tables are sized for one method and nothing else, which matches the single
            // RegisterFunc call on slot -3.
            Utils.BeginObjectRegister(t, L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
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
                // Only a call with nothing past the first slot builds an instance, and any other
                // count reports invalid constructor arguments.
                if (Lua.lua_gettop(L) == 1)
                {
                    MemberParamUp instance = new MemberParamUp();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
            return Lua.luaL_error(L, "invalid arguments to MemberParamUp constructor!");
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _m_Init(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberParamUp self = (MemberParamUp)translator.FastGetCSObj(L, 1);
                // Extra Lua arguments are ignored, and only the receiver in slot 1 is used.
                self.Init();
                return 0;
            }
            catch (Exception e)
            {
                return Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
