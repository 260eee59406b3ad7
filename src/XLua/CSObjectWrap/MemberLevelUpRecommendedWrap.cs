/*
 * Exposes MemberLevelUpRecommended to Lua through xLua. __Register builds the instance metatable
 * with three methods and one read-only property, then the class table whose constructor is
 * __CreateInstance. Every callback reads its target from Lua stack slot 1 and calls the C# member.
 * It then returns how many values it left on the stack, and any C# exception becomes a Lua error.
 * __Register must run for a Lua state before Lua code uses this type there.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class MemberLevelUpRecommendedWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MemberLevelUpRecommended);
            // The 3 and 1 here match the three methods and one getter registered next, so adding
            // or removing a registration means updating these counts.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 1, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnInit", _m_OnInit);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStart", _m_OnStart);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnOkButton", _m_OnOkButton);
            // Only a getter is registered, so Lua can read SelectButtonType but not assign it.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SelectButtonType", _g_get_SelectButtonType);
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
                // The constructor runs only when exactly one value is on the stack, the class
                // table Lua passes when it is called, so new objects take no arguments. For
                // example, a call with one extra argument sees 2 and falls through to the
                // invalid-arguments error.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MemberLevelUpRecommended gen_ret = new MemberLevelUpRecommended();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to MemberLevelUpRecommended constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnInit(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the receiver from a colon call in Lua. If it is not a
                // MemberLevelUpRecommended, the cast throws and the catch reports it to Lua.
                MemberLevelUpRecommended gen_to_be_invoked = (MemberLevelUpRecommended)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.OnInit();
                // Returning 0 tells Lua this method leaves no results.
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnStart(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberLevelUpRecommended gen_to_be_invoked = (MemberLevelUpRecommended)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.OnStart();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnOkButton(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberLevelUpRecommended gen_to_be_invoked = (MemberLevelUpRecommended)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.OnOkButton();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SelectButtonType(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MemberLevelUpRecommended gen_to_be_invoked = (MemberLevelUpRecommended)translator.FastGetCSObj(L, 1);
                // The value is pushed inside the try, and the 1 returned after the block reports
                // that single result.
                translator.Push(L, gen_to_be_invoked.SelectButtonType);
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
