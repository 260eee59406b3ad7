/*
 * Exposes ScoutCriSound to Lua with a default constructor and one instance method, GetPlayData,
 * which takes an integer id and returns a FluxPlayData. A Lua call such as obj:GetPlayData(5)
 * arrives with the object at slot 1 and 5 at slot 2; the wrapper unpacks both, calls the C# method
 * and pushes its result. Exceptions on either path become Lua errors.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class ScoutCriSoundWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ScoutCriSound);
            // One method and no metamethods, getters or setters are declared, matching the single
            // METHOD_IDX registration below.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPlayData", _m_GetPlayData);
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
                // Exactly one stack value is accepted; any constructor arguments lead to the error
                // after the try.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    ScoutCriSound obj = new ScoutCriSound();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ScoutCriSound constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetPlayData(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The object comes from slot 1, so the method must be called with colon syntax or
                // with the object passed first.
                ScoutCriSound gen_to_be_invoked = (ScoutCriSound)translator.FastGetCSObj(L, 1);
                int _id = LuaAPI.xlua_tointeger(L, 2);

                FluxPlayData gen_ret = gen_to_be_invoked.GetPlayData(_id);
                translator.Push(L, gen_ret);
                // The result count of 1 is returned inside the try; the catch has its own return,
                // so nothing follows.
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
