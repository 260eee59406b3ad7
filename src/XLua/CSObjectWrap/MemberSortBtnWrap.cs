/*
 * Exposes MemberSortBtn to Lua with only a constructor on the class table and no instance methods,
 * fields or properties. Lua can therefore create the object and pass it around, but this wrapper
 * gives it no members to reach.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class MemberSortBtnWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MemberSortBtn);
            // All four instance counts are zero, so the object table is registered empty.
            Utils.BeginObjectRegister(type, L, Translator, 0, 0, 0, 0);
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
                        MemberSortBtn gen_ret = new MemberSortBtn();
                        Translator.Push(L, gen_ret);
                        return 1;
                }
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This line runs when the stack size is not one. luaL_error raises the Lua error
            // itself, so the return only satisfies the callback signature.
            return LuaAPI.luaL_error(L, "invalid arguments to MemberSortBtn constructor!");
        }
    }
}
