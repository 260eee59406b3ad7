/*
 * Exposes ScoutAll to Lua with a default constructor and one instance field, ctrlScale, read and
 * written as a GameObject. The getter and setter both take the ScoutAll object from stack slot 1,
 * so Lua uses them on an object made by __CreateInstance or pushed from C#. Each callback resolves
 * the ObjectTranslator for the state and reports C# exceptions as Lua errors.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class ScoutAllWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ScoutAll);
            // The counts read 0 metamethods, 0 methods, 1 getter and 1 setter, matching the single
            // ctrlScale pair registered next.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "ctrlScale", _g_get_ctrlScale);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "ctrlScale", _s_set_ctrlScale);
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
                // Exactly one stack value is accepted; a call with arguments ends in the
                // invalid-arguments error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    ScoutAll obj = new ScoutAll();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ScoutAll constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlScale(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj fetches the C# object behind slot 1; a wrong type fails the cast
                // and a null makes the field read throw, both ending in the catch.
                ScoutAll gen_to_be_invoked = (ScoutAll)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlScale);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            // One result, the field value, is returned to Lua.
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlScale(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ScoutAll gen_to_be_invoked = (ScoutAll)translator.FastGetCSObj(L, 1);
                // The instance is at slot 1 and the new value at slot 2; anything that is not a
                // GameObject fails the cast and is reported as a Lua error.
                gen_to_be_invoked.ctrlScale = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // A setter leaves no results for Lua.
            return 0;
        }
    }
}
