/*
 * Exposes MemberSale to Lua through xLua with a no-argument constructor on the class table and one
 * instance method, Init. Each callback finds the ObjectTranslator bound to the calling Lua state,
 * reads C# values from stack slots and turns any C# exception into a Lua error, so the exception
 * never crosses the native boundary.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class MemberSaleWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MemberSale);
            // The counts are 0 metamethods, 1 method, 0 getters and 0 setters. They match the
            // single RegisterFunc call before EndObjectRegister.
            Utils.BeginObjectRegister(type, L, Translator, 0, 1, 0, 0);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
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
                // An object is built only when the stack holds exactly one slot. A call with any
                // extra argument skips this branch and reaches the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                        MemberSale gen_ret = new MemberSale();
                        Translator.Push(L, gen_ret);
                        return 1;
                }
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MemberSale constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L)
        {
            try {
                ObjectTranslator Translator = ObjectTranslatorPool.Instance.Find(L);
                // For sale:Init() from Lua, slot 1 holds sale. The cast throws if slot 1 holds
                // another C# type, and the catch reports that to Lua.
                MemberSale gen_to_be_invoked = (MemberSale)Translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Init(  );
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
