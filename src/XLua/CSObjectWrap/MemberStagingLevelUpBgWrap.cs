/*
 * Gives Lua read and write access to two UnityEngine.GameObject fields of MemberStagingLevelUpBg,
 * ctrlRoad and ctrlBg, plus a no-argument constructor. No methods are registered. Each field has a
 * getter that pushes its value and a setter that converts stack slot 2 and stores it. Both find
 * the object at slot 1 through the ObjectTranslator tied to the calling Lua state. Failures inside
 * any callback become Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class MemberStagingLevelUpBgWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MemberStagingLevelUpBg);
            // No methods, two getters and two setters: one getter-setter pair for each field.
            Utils.BeginObjectRegister(type, L, Translator, 0, 0, 2, 2);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlRoad", _g_get_ctrlRoad);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlBg", _g_get_ctrlBg);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlRoad", _s_set_ctrlRoad);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlBg", _s_set_ctrlBg);

            Utils.EndObjectRegister(type, L, Translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, Translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                // Exactly one stack slot is required; a call with extra arguments ends in the
                // constructor error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                        MemberStagingLevelUpBg gen_ret = new MemberStagingLevelUpBg();
                        Translator.Push(L, gen_ret);
                        return 1;
                }
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MemberStagingLevelUpBg constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlRoad(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                MemberStagingLevelUpBg gen_to_be_invoked = (MemberStagingLevelUpBg)Translator.FastGetCSObj(L, 1);
                Translator.Push(L, gen_to_be_invoked.ctrlRoad);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 1 after the try, so the pushed field is the single result. The error path
            // leaves earlier through luaL_error.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlBg(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                MemberStagingLevelUpBg gen_to_be_invoked = (MemberStagingLevelUpBg)Translator.FastGetCSObj(L, 1);
                Translator.Push(L, gen_to_be_invoked.ctrlBg);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlRoad(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                MemberStagingLevelUpBg gen_to_be_invoked = (MemberStagingLevelUpBg)Translator.FastGetCSObj(L, 1);
                // Converts slot 2 and stores it on ctrlRoad. If the converted value is not a
                // GameObject the cast throws, and the catch turns that into a Lua error.
                gen_to_be_invoked.ctrlRoad = (UnityEngine.GameObject)Translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlBg(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                MemberStagingLevelUpBg gen_to_be_invoked = (MemberStagingLevelUpBg)Translator.FastGetCSObj(L, 1);
                // Same conversion as the ctrlRoad setter, storing into ctrlBg.
                gen_to_be_invoked.ctrlBg = (UnityEngine.GameObject)Translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // An assignment gives no values back to Lua.
            return 0;
        }
    }
}
