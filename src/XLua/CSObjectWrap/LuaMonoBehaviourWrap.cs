/*
 * Lets Lua scripts create a LuaMonoBehaviour and read or replace its injections array. __Register
 * gets the state's ObjectTranslator and fills the instance table with one getter and one setter
 * for injections. It then registers __CreateInstance as the class constructor. Each callback looks
 * up the translator from the state pointer it receives. Any C# exception is turned into a Lua
 * error that carries the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes LuaMonoBehaviour to Lua: the constructor and the injections field.
    /// </summary>
    public class LuaMonoBehaviourWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(LuaMonoBehaviour);
            // The 1, 1 arguments match the single getter and single setter registered before
            // EndObjectRegister; keep them in step if members are added or removed.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "injections", _g_get_injections);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "injections", _s_set_injections);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Exactly one stack slot is accepted, so passing any argument to the constructor
                // falls through to the error message after the try.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    LuaMonoBehaviour gen_ret = new LuaMonoBehaviour();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to LuaMonoBehaviour constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_injections(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the receiving object; if it is not a LuaMonoBehaviour the cast
                // throws, and the catch reports that as a Lua error instead of pushing a value.
                LuaMonoBehaviour gen_to_be_invoked = (LuaMonoBehaviour)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.injections);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_injections(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaMonoBehaviour gen_to_be_invoked = (LuaMonoBehaviour)translator.FastGetCSObj(L, 1);
                // The whole array reference is replaced, not merged. Slot 2 goes through GetObject
                // as LuaMonoBehaviour.Injection[] and is cast; if the cast throws, the old array
                // stays in place.
                gen_to_be_invoked.injections = (LuaMonoBehaviour.Injection[])translator.GetObject(L, 2, typeof(LuaMonoBehaviour.Injection[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
