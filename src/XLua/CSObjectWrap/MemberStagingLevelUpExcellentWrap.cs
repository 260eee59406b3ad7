/*
 * Exposes MemberStagingLevelUpExcellent to Lua with a no-argument constructor and a single
 * GameObject field, ctrlExcellent, that Lua can both read and assign. The getter and setter are
 * stored under the same name. Both take the object from stack slot 1, and the setter also reads
 * slot 2. Any exception becomes a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class MemberStagingLevelUpExcellentWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MemberStagingLevelUpExcellent);
            // No methods, one getter and one setter, matching the two RegisterFunc calls below.
            Utils.BeginObjectRegister(type, L, Translator, 0, 0, 1, 1);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlExcellent", _g_get_ctrlExcellent);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlExcellent", _s_set_ctrlExcellent);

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
                // Only a call leaving exactly one slot on the stack builds the object. Anything
                // else ends in the constructor error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                        MemberStagingLevelUpExcellent gen_ret = new MemberStagingLevelUpExcellent();
                        Translator.Push(L, gen_ret);
                        return 1;
                }
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MemberStagingLevelUpExcellent constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlExcellent(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                MemberStagingLevelUpExcellent gen_to_be_invoked = (MemberStagingLevelUpExcellent)Translator.FastGetCSObj(L, 1);
                // Pushes the field's current reference, which the return below marks as the one
                // result.
                Translator.Push(L, gen_to_be_invoked.ctrlExcellent);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlExcellent(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                MemberStagingLevelUpExcellent gen_to_be_invoked = (MemberStagingLevelUpExcellent)Translator.FastGetCSObj(L, 1);
                // For obj.ctrlExcellent = go, slot 1 holds obj and slot 2 holds go. A converted
                // value that is not a GameObject makes the cast throw, and the catch turns that
                // into a Lua error.
                gen_to_be_invoked.ctrlExcellent = (UnityEngine.GameObject)Translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // An assignment returns no values to Lua.
            return 0;
        }
    }
}
