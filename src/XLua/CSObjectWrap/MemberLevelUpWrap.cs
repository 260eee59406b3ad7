/*
 * Lets Lua create MemberLevelUp objects and call their Init method. __Register adds Init to the
 * instance metatable and sets __CreateInstance as the class constructor. Both callbacks find the
 * translator for the calling Lua state and turn C# exceptions into Lua errors.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class MemberLevelUpWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MemberLevelUp);
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a bare call with no arguments beyond the class table constructs an object;
                // any other stack size ends in the invalid-arguments error below.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MemberLevelUp gen_ret = new MemberLevelUp();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to MemberLevelUp constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 must be the MemberLevelUp receiver, as with obj:Init(). Init returns
                // nothing to Lua, so the callback reports 0 results.
                MemberLevelUp gen_to_be_invoked = (MemberLevelUp)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Init();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
