/*
 * Binds MemberStagingLevelUpCard for Lua with a no-argument constructor, the method CardCheck
 * taking one integer, and getters and setters for two GameObject fields, ctrlCard and
 * ctrlCardSheet. __Register installs these callbacks under the member names. Lua calls then arrive
 * with the object in stack slot 1 and any argument or new value in slot 2. _m_CardCheck is the
 * only callback that reads a number; the setters use the ObjectTranslator's object conversion.
 * Every callback wraps its work so that a C# exception reaches Lua as an error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class MemberStagingLevelUpCardWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MemberStagingLevelUpCard);
            // 1 method, 2 getters and 2 setters, the same as the RegisterFunc calls before
            // EndObjectRegister.
            Utils.BeginObjectRegister(type, L, Translator, 0, 1, 2, 2);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CardCheck", _m_CardCheck);

            // Each field is registered once as a getter and once as a setter under the same name.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCard", _g_get_ctrlCard);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCardSheet", _g_get_ctrlCardSheet);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCard", _s_set_ctrlCard);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCardSheet", _s_set_ctrlCardSheet);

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
                // Only a one-slot stack builds a card. Other stack sizes fall through to the
                // constructor error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                        MemberStagingLevelUpCard gen_ret = new MemberStagingLevelUpCard();
                        Translator.Push(L, gen_ret);
                        return 1;
                }
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MemberStagingLevelUpCard constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CardCheck(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver. A value of another C# type makes the cast throw, and the
                // catch reports that to Lua.
                MemberStagingLevelUpCard gen_to_be_invoked = (MemberStagingLevelUpCard)Translator.FastGetCSObj(L, 1);
                // For card:CardCheck(3), slot 1 holds card and slot 2 holds 3, so _count is 3 when
                // CardCheck runs.
                int _count = LuaAPI.xlua_tointeger(L, 2);

                gen_to_be_invoked.CardCheck( _count );

                // Nothing is pushed after CardCheck, so Lua receives 0 results.
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCard(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                MemberStagingLevelUpCard gen_to_be_invoked = (MemberStagingLevelUpCard)Translator.FastGetCSObj(L, 1);
                // Pushes the ctrlCard reference as the getter's single result.
                Translator.Push(L, gen_to_be_invoked.ctrlCard);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCardSheet(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                MemberStagingLevelUpCard gen_to_be_invoked = (MemberStagingLevelUpCard)Translator.FastGetCSObj(L, 1);
                Translator.Push(L, gen_to_be_invoked.ctrlCardSheet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCard(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                MemberStagingLevelUpCard gen_to_be_invoked = (MemberStagingLevelUpCard)Translator.FastGetCSObj(L, 1);
                // Slot 2 is converted and cast to GameObject before it is stored in ctrlCard. A
                // failed cast is caught below.
                gen_to_be_invoked.ctrlCard = (UnityEngine.GameObject)Translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCardSheet(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                MemberStagingLevelUpCard gen_to_be_invoked = (MemberStagingLevelUpCard)Translator.FastGetCSObj(L, 1);
                // Same steps as the ctrlCard setter, targeting ctrlCardSheet.
                gen_to_be_invoked.ctrlCardSheet = (UnityEngine.GameObject)Translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves no results for Lua.
            return 0;
        }
    }
}
