/*
 * Exposes the nested DebugSocket.EOpcodeType enum to Lua through xLua. __Register opens an empty
 * instance registration, then fills a class table with the six constants and __CastFrom before
 * closing it. It has to run on a Lua state before scripts there can use the type. __CastFrom turns
 * a number or a constant name into an EOpcodeType and pushes it as its single result.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap {
    public class DebugSocketEOpcodeTypeWrap {
        public DebugSocketEOpcodeTypeWrap() {
        }

        public static void __Register(IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type enumType = typeof(DebugSocket.EOpcodeType);

            Utils.BeginObjectRegister(enumType, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(enumType, L, translator, null, null, null, null, null);

            // 7 equals the six constants plus __CastFrom stored below.
            Utils.BeginClassRegister(enumType, L, null, 7, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Fragment", (object)DebugSocket.EOpcodeType.Fragment);
            Utils.RegisterObject(L, translator, -4, "Text", (object)DebugSocket.EOpcodeType.Text);
            Utils.RegisterObject(L, translator, -4, "Binary", (object)DebugSocket.EOpcodeType.Binary);
            Utils.RegisterObject(L, translator, -4, "ClosedConnection", (object)DebugSocket.EOpcodeType.ClosedConnection);
            Utils.RegisterObject(L, translator, -4, "Ping", (object)DebugSocket.EOpcodeType.Ping);
            Utils.RegisterObject(L, translator, -4, "Pong", (object)DebugSocket.EOpcodeType.Pong);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(enumType, L, translator);
        }

        /// <summary>
        /// The attribute lets ahead-of-time builds hand this static method to the native Lua
        /// library as a callback.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes argType = LuaAPI.lua_type(L, 1);

            // The constants are numbered implicitly from 0, so 1 gives Text and 5 gives Pong; 6 or
            // -1 still casts, to a value with no named member.
            if (argType == LuaTypes.LUA_TNUMBER) {
                translator.PushDebugSocketEOpcodeType(L, (DebugSocket.EOpcodeType)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }

            if (argType != LuaTypes.LUA_TSTRING) {
                return LuaAPI.luaL_error(L, "invalid lua type for DebugSocket.EOpcodeType! Expect number or string, got + " + argType);
            }

            // Only the six exact names convert, so "Ping" gives Ping (4), while "ping" raises the
            // error at the end of the chain.
            if (LuaAPI.xlua_is_eq_str(L, 1, "Fragment")) translator.PushDebugSocketEOpcodeType(L, DebugSocket.EOpcodeType.Fragment);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "Text")) translator.PushDebugSocketEOpcodeType(L, DebugSocket.EOpcodeType.Text);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "Binary")) translator.PushDebugSocketEOpcodeType(L, DebugSocket.EOpcodeType.Binary);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "ClosedConnection")) translator.PushDebugSocketEOpcodeType(L, DebugSocket.EOpcodeType.ClosedConnection);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "Ping")) translator.PushDebugSocketEOpcodeType(L, DebugSocket.EOpcodeType.Ping);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "Pong")) translator.PushDebugSocketEOpcodeType(L, DebugSocket.EOpcodeType.Pong);
            else return LuaAPI.luaL_error(L, "invalid string for DebugSocket.EOpcodeType!");

            return 1;
        }
    }
}
