/*
 * Exposes ArbeitUnitSelTutorialMain to Lua through xLua, with one instance method, onStart, on the
 * object metatable and one static function, IsTutorial, on the class table, plus a constructor.
 * Each callback looks up the ObjectTranslator for the state, converts the Lua arguments, calls the
 * C# member and reports C# exceptions as Lua errors.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class ArbeitUnitSelTutorialMainWrap
    {
        private static LuaDLL.lua_CSFunction rdl;
        private static LuaDLL.lua_CSFunction rdm;
        private static LuaDLL.lua_CSFunction rdn;

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(ArbeitUnitSelTutorialMain);
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onStart", _m_onStart);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // IsTutorial is registered at CLS_IDX, so Lua calls it on the type itself without an
            // instance.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "IsTutorial", _m_IsTutorial_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Index 1 is the class table, so exactly one real argument is required and it must
                // be assignable to ArbeitUnitSelMain; otherwise the call ends in the
                // invalid-arguments error.
                if ((LuaDLL.Lua.lua_gettop(L) == 2) && translator.Assignable<ArbeitUnitSelMain>(L, 2))
                {
                    ArbeitUnitSelMain arg = (ArbeitUnitSelMain) translator.GetObject(L, 2, typeof(ArbeitUnitSelMain));
                    ArbeitUnitSelTutorialMain obj = new ArbeitUnitSelTutorialMain(arg);
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ArbeitUnitSelTutorialMain constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_IsTutorial_xlua_st_(IntPtr L)
        {
            try
            {
                // The static call reads nothing from the stack, so any Lua arguments are ignored;
                // the result is pushed as a Lua boolean.
                bool b = ArbeitUnitSelTutorialMain.IsTutorial();
                LuaDLL.Lua.lua_pushboolean(L, b);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_onStart(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelTutorialMain main = (ArbeitUnitSelTutorialMain) translator.FastGetCSObj(L, 1);
                main.onStart();
                // Returns 0 because onStart sends nothing back to Lua.
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }
    }
}
