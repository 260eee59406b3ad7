/*
 * Exposes Navigator to Lua through xLua. It registers one instance method, NavigateTo, and a
 * no-argument constructor. The wrapper reads the receiver from stack slot 1 and an integer id from
 * slot 2, calls the method and returns no values. C# exceptions become Lua errors.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class NavigatorWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(Navigator);
            // The single method count corresponds to the one NavigateTo registration; there are no
            // getters or setters because Navigator has no public fields.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "NavigateTo", _m_NavigateTo);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a call with no arguments, where the stack holds just the class table,
                // creates an instance.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    Navigator instance = new Navigator();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Navigator constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_NavigateTo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Navigator self = (Navigator)translator.FastGetCSObj(L, 1);
                // xlua_tointeger converts the second Lua argument, the value after the receiver,
                // to the int id.
                int nId = LuaAPI.xlua_tointeger(L, 2);
                self.NavigateTo(nId);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
