/*
 * Exposes StoryMini01ItemMain to Lua through xLua. __Register fills the type's instance table with
 * one method and installs __CreateInstance as the class constructor. Each callback finds the
 * ObjectTranslator for the state L and reads its arguments from fixed stack slots. Any C#
 * exception is turned into a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using UnityEngine;
namespace XLua.CSObjectWrap
{
    public class StoryMini01ItemMainWrap
    {
        public StoryMini01ItemMainWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(StoryMini01ItemMain);

            // The counts after the translator are the meta, method, getter and setter sizes. Here
            // 0, 1, 0, 0 matches the single RegisterFunc call below.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetMiniItem01", _m_SetMiniItem01);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                // Exactly one stack slot means Lua passed nothing beyond the value it called
                // through. Any other count falls through to the error after the try.
                if (LuaAPI.lua_gettop(L) == 1)
                {

                    var gen_ret = new StoryMini01ItemMain();
                    translator.Push(L, gen_ret);
                    return 1;
                }

            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to StoryMini01ItemMain constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetMiniItem01(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the instance the method is called on. Slot 2 must convert to the
                // delegate type and slot 3 to an int. A failed cast lands in the catch and becomes
                // a Lua error.
                StoryMini01ItemMain gen_to_be_invoked = (StoryMini01ItemMain)translator.FastGetCSObj(L, 1);
                {
                    StorySelectMain.SetMini02Delegate delegateSet02 = translator.GetDelegate<StorySelectMain.SetMini02Delegate>(L, 2);
                    int _setType02 = LuaAPI.xlua_tointeger(L, 3);

                    gen_to_be_invoked.SetMiniItem01(delegateSet02, _setType02);


                    return 0;
                }
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
