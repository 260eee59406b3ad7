/*
 * Exposes Comm.Api.enEnv to Lua through xLua. __Register runs once for each Lua state. It sets up
 * an empty instance registration, then opens a class table, stores the eight constants and the
 * __CastFrom converter in it, and closes it. __CastFrom, called from Lua, turns a number or a
 * member name into an enEnv value and pushes that value back as its single result.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap {
    public class CommApienEnvWrap {
        public CommApienEnvWrap() {
        }

        public static void __Register(IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type enumType = typeof(Comm.Api.enEnv);

            Utils.BeginObjectRegister(enumType, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(enumType, L, translator, null, null, null, null, null);

            // 9 matches the eight constants plus __CastFrom stored below; null passes no
            // constructor, and the zeros mean no static getters or setters.
            Utils.BeginClassRegister(enumType, L, null, 9, 0, 0);
            // -4 is the class table's slot relative to the stack top, so the stack must look the
            // same before each of these calls.
            Utils.RegisterObject(L, translator, -4, "None", (object)Comm.Api.enEnv.None);
            Utils.RegisterObject(L, translator, -4, "Dev", (object)Comm.Api.enEnv.Dev);
            Utils.RegisterObject(L, translator, -4, "Dbg", (object)Comm.Api.enEnv.Dbg);
            Utils.RegisterObject(L, translator, -4, "Tst", (object)Comm.Api.enEnv.Tst);
            Utils.RegisterObject(L, translator, -4, "Stg", (object)Comm.Api.enEnv.Stg);
            Utils.RegisterObject(L, translator, -4, "Fix", (object)Comm.Api.enEnv.Fix);
            Utils.RegisterObject(L, translator, -4, "Jdg", (object)Comm.Api.enEnv.Jdg);
            Utils.RegisterObject(L, translator, -4, "Pro", (object)Comm.Api.enEnv.Pro);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(enumType, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes argType = LuaAPI.lua_type(L, 1);

            // Numbers are cast without a range check, since C# enum casts accept any int: 2 gives
            // Tst, while 7 gives an enEnv with no named member.
            if (argType == LuaTypes.LUA_TNUMBER) {
                translator.PushCommApienEnv(L, (Comm.Api.enEnv)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }

            if (argType != LuaTypes.LUA_TSTRING) {
                return LuaAPI.luaL_error(L, "invalid lua type for Comm.Api.enEnv! Expect number or string, got + " + argType);
            }

            // Names must match exactly, so "Stg" gives Stg (3), but "stg" or "Staging" falls
            // through to the error branch.
            if (LuaAPI.xlua_is_eq_str(L, 1, "None")) translator.PushCommApienEnv(L, Comm.Api.enEnv.None);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "Dev")) translator.PushCommApienEnv(L, Comm.Api.enEnv.Dev);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "Dbg")) translator.PushCommApienEnv(L, Comm.Api.enEnv.Dbg);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "Tst")) translator.PushCommApienEnv(L, Comm.Api.enEnv.Tst);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "Stg")) translator.PushCommApienEnv(L, Comm.Api.enEnv.Stg);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "Fix")) translator.PushCommApienEnv(L, Comm.Api.enEnv.Fix);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "Jdg")) translator.PushCommApienEnv(L, Comm.Api.enEnv.Jdg);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "Pro")) translator.PushCommApienEnv(L, Comm.Api.enEnv.Pro);
            else return LuaAPI.luaL_error(L, "invalid string for Comm.Api.enEnv!");

            return 1;
        }
    }
}
