/*
 * Binds MemberStagingEvolutionMain for Lua: one method, OnStart, plus read and write access to
 * three fields. ctrlStagingEvolutin is a UnityEngine.GameObject, and imgChr01 and imgChr02 are
 * SpriteTexture. __Register stores each getter and its setter under the same field name, so a Lua
 * field read reaches the getter and an assignment reaches the setter. Every callback takes the
 * object from stack slot 1, and setters take the new value from slot 2. Exceptions from the
 * translator, the casts or the field access are caught and raised again as Lua errors that carry
 * the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class MemberStagingEvolutionMainWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MemberStagingEvolutionMain);
            // The counts are 0 metamethods, 1 method, 3 getters and 3 setters, matching the
            // registrations that follow. Keep them in step when a member is added or removed.
            Utils.BeginObjectRegister(type, L, Translator, 0, 1, 3, 3);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStart", _m_OnStart);

            // A getter and its setter share a name, so obj.imgChr01 used as a read and as an
            // assignment target resolve to different callbacks.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlStagingEvolutin", _g_get_ctrlStagingEvolutin);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "imgChr01", _g_get_imgChr01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "imgChr02", _g_get_imgChr02);

            // Each setter name repeats a getter name above, giving all three fields two-way
            // access.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlStagingEvolutin", _s_set_ctrlStagingEvolutin);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "imgChr01", _s_set_imgChr01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "imgChr02", _s_set_imgChr02);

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
                // Only a call that leaves exactly one slot on the stack builds an instance. Any
                // extra argument falls through to the error at the end.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                        MemberStagingEvolutionMain gen_ret = new MemberStagingEvolutionMain();
                        Translator.Push(L, gen_ret);
                        return 1;
                }
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MemberStagingEvolutionMain constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnStart(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                // The cast throws InvalidCastException if slot 1 holds a different C# type, and
                // the catch below turns that into a Lua error.
                MemberStagingEvolutionMain gen_to_be_invoked = (MemberStagingEvolutionMain)Translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.OnStart(  );
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlStagingEvolutin(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                MemberStagingEvolutionMain gen_to_be_invoked = (MemberStagingEvolutionMain)Translator.FastGetCSObj(L, 1);
                // Pushes the field's current value. The getter then returns 1, so Lua receives
                // exactly that one value.
                Translator.Push(L, gen_to_be_invoked.ctrlStagingEvolutin);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_imgChr01(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                MemberStagingEvolutionMain gen_to_be_invoked = (MemberStagingEvolutionMain)Translator.FastGetCSObj(L, 1);
                // Same pattern as the ctrlStagingEvolutin getter, pushing the SpriteTexture in
                // imgChr01.
                Translator.Push(L, gen_to_be_invoked.imgChr01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_imgChr02(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                MemberStagingEvolutionMain gen_to_be_invoked = (MemberStagingEvolutionMain)Translator.FastGetCSObj(L, 1);
                Translator.Push(L, gen_to_be_invoked.imgChr02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlStagingEvolutin(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                MemberStagingEvolutionMain gen_to_be_invoked = (MemberStagingEvolutionMain)Translator.FastGetCSObj(L, 1);
                // For obj.ctrlStagingEvolutin = go, slot 1 holds obj and slot 2 holds go. The
                // value from GetObject is cast to GameObject, and the cast throws if it is some
                // other type.
                gen_to_be_invoked.ctrlStagingEvolutin = (UnityEngine.GameObject)Translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter returns 0 because an assignment gives no value back to Lua.
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_imgChr01(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                MemberStagingEvolutionMain gen_to_be_invoked = (MemberStagingEvolutionMain)Translator.FastGetCSObj(L, 1);
                // Same steps as the GameObject setter, except that slot 2 is requested and cast as
                // SpriteTexture.
                gen_to_be_invoked.imgChr01 = (SpriteTexture)Translator.GetObject(L, 2, typeof(SpriteTexture));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_imgChr02(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                MemberStagingEvolutionMain gen_to_be_invoked = (MemberStagingEvolutionMain)Translator.FastGetCSObj(L, 1);
                // Mirrors the imgChr01 setter for the second SpriteTexture field.
                gen_to_be_invoked.imgChr02 = (SpriteTexture)Translator.GetObject(L, 2, typeof(SpriteTexture));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
