/*
 * Makes EtudeMainBonus callable from Lua by exposing a single instance method, In, plus a
 * no-argument constructor. Both callbacks resolve the ObjectTranslator for the calling Lua state
 * first. Exceptions from the constructor or from In are returned to Lua as errors carrying the
 * exception text.
 */
using System;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    public class EtudeMainBonusWrap
    {
        public EtudeMainBonusWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(EtudeMainBonus);
            // The counts 0, 1, 0, 0 declare one method and no metamethods, getters or setters, so
            // no field of EtudeMainBonus is visible to Lua through this wrapper.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "In", _m_In);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, _m_CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                // Stack top 1 means only the class table was passed; calling the constructor with
                // any argument reaches the invalid-arguments error.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    EtudeMainBonus instance = new EtudeMainBonus();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to EtudeMainBonus constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_In(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeMainBonus self = (EtudeMainBonus)translator.FastGetCSObj(L, 1);
                self.In();
                // In returns nothing, so zero results are pushed; any argument after the receiver
                // in slot 1 is ignored.
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
