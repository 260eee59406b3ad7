/*
 * Exposes a LuaSys object to Lua through the NewEnv and GetLuaTable methods and a GlobalEnv
 * getter, plus class-level Global and Instance getters. Calling the class itself raises an error
 * instead of constructing anything. __Register fills the instance table first and the class table
 * second, each between its own Begin and End call. Every instance callback reads its LuaSys
 * receiver from stack slot 1 and converts any C# exception into a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes LuaSys to Lua: the Instance and Global singletons, GlobalEnv, NewEnv and GetLuaTable by path.
    /// LuaSys has no public constructor.
    /// </summary>
    public class LuaSysWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(LuaSys);
            // The 0, 2, 1, 0 arguments line up with the two methods, one getter and zero setters
            // registered before EndObjectRegister.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 1, 0, -1);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "NewEnv", _m_NewEnv);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetLuaTable", _m_GetLuaTable);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GlobalEnv", _g_get_GlobalEnv);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 2, 0);

            // Class getters take no receiver: they read static members of LuaSys, so Lua reaches
            // them on the class rather than on an instance.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Global", _g_get_Global);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);

            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // Every call of the class lands here and fails, whatever arguments are passed, so Lua
            // can only obtain LuaSys through Global or Instance.
            return LuaAPI.luaL_error(L, "LuaSys does not have a constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_NewEnv(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaSys gen_to_be_invoked = (LuaSys)translator.FastGetCSObj(L, 1);
                // No argument count or type check is made here; slot 2 goes straight through
                // GetObject and the cast, and the resulting table is pushed as the single return
                // value.
                LuaMonoBehaviour _lb = (LuaMonoBehaviour)translator.GetObject(L, 2, typeof(LuaMonoBehaviour));

                XLua.LuaTable gen_ret = gen_to_be_invoked.NewEnv( _lb );
                translator.Push(L, gen_ret);
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetLuaTable(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaSys gen_to_be_invoked = (LuaSys)translator.FastGetCSObj(L, 1);
                // The count includes the receiver in slot 1, so counts of 2, 3 and 4 select the
                // one-, two- and three-argument overloads of GetLuaTable.
                int gen_param_count = LuaAPI.lua_gettop(L);

                // The path must be a Lua string or nil; a number in slot 2 has type LUA_TNUMBER,
                // fails this test, and the call ends in the invalid-arguments error.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string _path = LuaAPI.lua_tostring(L, 2);

                    XLua.LuaTable gen_ret = gen_to_be_invoked.GetLuaTable( _path );
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // Example: sys:GetLuaTable('ui.main', mb) puts sys, 'ui.main' and mb in slots 1 to
                // 3. If mb passes Assignable<LuaMonoBehaviour>, this branch calls the two-argument
                // overload.
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<LuaMonoBehaviour>(L, 3))
                {
                    string _path = LuaAPI.lua_tostring(L, 2);
                    LuaMonoBehaviour _self = (LuaMonoBehaviour)translator.GetObject(L, 3, typeof(LuaMonoBehaviour));

                    XLua.LuaTable gen_ret = gen_to_be_invoked.GetLuaTable( _path, _self );
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // With four slots, the name in slot 4 follows the same string-or-nil rule as the
                // path in slot 2.
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<LuaMonoBehaviour>(L, 3)&& (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING))
                {
                    string _path = LuaAPI.lua_tostring(L, 2);
                    LuaMonoBehaviour _self = (LuaMonoBehaviour)translator.GetObject(L, 3, typeof(LuaMonoBehaviour));
                    string _name = LuaAPI.lua_tostring(L, 4);

                    XLua.LuaTable gen_ret = gen_to_be_invoked.GetLuaTable( _path, _self, _name );
                    translator.Push(L, gen_ret);
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch matched, for example five slots, or a table passed where the
            // path should be.
            return LuaAPI.luaL_error(L, "invalid arguments to LuaSys.GetLuaTable!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_GlobalEnv(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaSys gen_to_be_invoked = (LuaSys)translator.FastGetCSObj(L, 1);
                // GlobalEnv is read from the receiver in slot 1 on each access, so Lua sees its
                // current value at that moment.
                translator.Push(L, gen_to_be_invoked.GlobalEnv);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Global(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Nothing is read from the stack here, so any extra arguments are ignored and the
                // static value is pushed as the single result.
                translator.Push(L, LuaSys.Global);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Mirrors the Global getter but pushes LuaSys.Instance. A failure in reading that
                // member is reported through the same catch.
                translator.Push(L, LuaSys.Instance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
