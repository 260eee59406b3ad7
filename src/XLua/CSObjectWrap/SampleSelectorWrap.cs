/*
 * Exposes SampleSelector to Lua: __Register builds the instance and class tables for the type,
 * stores the constant statisticsHeight, adds a static SelectedSample property and wires
 * __CreateInstance as the constructor. Each callback looks up the ObjectTranslator for the calling
 * Lua state, moves values across the Lua stack and turns any C# exception into a Lua error that
 * carries the exception text.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class SampleSelectorWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SampleSelector);
            // No instance members are exposed, so every object-side count here is zero.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The static getter and setter counts of 1 match the single SelectedSample pair
            // registered below.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 1, 1);
            // Stores the number 160 as a plain class field in the table at stack index -4, which
            // BeginClassRegister leaves on the stack; Lua reads it as a value, with no getter
            // callback involved.
            Utils.RegisterObject(L, translator, -4, "statisticsHeight", 160);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "SelectedSample", _g_get_SelectedSample);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "SelectedSample", _s_set_SelectedSample);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a stack holding exactly one value is accepted; any constructor arguments
                // from Lua raise the count and fall through to the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    SampleSelector obj = new SampleSelector();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // luaL_error raises the Lua error and does not return normally; the return only
                // satisfies C#.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SampleSelector constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SelectedSample(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, SampleSelector.SelectedSample);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            // One value, the property, is left on the stack as the result.
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_SelectedSample(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A static setter has no instance on the stack, so the new value sits at index 1;
                // a value that is not a SampleDescriptor fails the cast and reaches the catch.
                SampleSelector.SelectedSample = (SampleDescriptor)translator.GetObject(L, 1, typeof(SampleDescriptor));

            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
