/*
 * Exposes MemberStagingLevelUpAnimation to Lua with a no-argument constructor and one instance
 * method, OnStart, and no fields. A Lua call anim:OnStart() reaches _m_OnStart with the object in
 * slot 1. _m_OnStart forwards the call and returns no values.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class MemberStagingLevelUpAnimationWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MemberStagingLevelUpAnimation);
            // One method and no getters or setters, so the counts are 0, 1, 0, 0.
            Utils.BeginObjectRegister(type, L, Translator, 0, 1, 0, 0);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStart", _m_OnStart);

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
                if(LuaAPI.lua_gettop(L) == 1)
                {
                        MemberStagingLevelUpAnimation gen_ret = new MemberStagingLevelUpAnimation();
                        Translator.Push(L, gen_ret);
                        return 1;
                }
            }
            catch(Exception gen_e) {
                // Catches exceptions raised while building the object, including any from the
                // MemberStagingLevelUpAnimation constructor, and reports them as a Lua error.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MemberStagingLevelUpAnimation constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnStart(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                MemberStagingLevelUpAnimation gen_to_be_invoked = (MemberStagingLevelUpAnimation)Translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.OnStart(  );
                // OnStart returns nothing to Lua, so the callback reports 0 results.
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
