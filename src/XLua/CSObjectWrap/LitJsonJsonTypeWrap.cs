/*
 * Makes the LitJson.JsonType enum usable from Lua through xLua. __Register adds no instance
 * members and puts each member name and a __CastFrom converter in the class table. __CastFrom
 * accepts an integer or an exact member name and pushes the matching JsonType, raising a Lua error
 * for other strings or types.
 */
using System;
using LitJson;
using XLua;

namespace XLua.CSObjectWrap
{
    public class LitJsonJsonTypeWrap
    {
        private static XLua.LuaDLL.lua_CSFunction tsc;
        
        public static void __Register(IntPtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Utils.BeginObjectRegister(typeof(LitJson.JsonType),L,translator, 0, 0, 0, 0, -1);
        Utils.EndObjectRegister(typeof(LitJson.JsonType),L,translator,null,null,null,null,null);

        // The nine class slots are the eight JsonType names plus __CastFrom, so this count must
        // change with the entries below.
        Utils.BeginClassRegister(typeof(LitJson.JsonType),L,null,9,0,0);
        // As in the token registration, -4 addresses a stack slot relative to the top, so nothing
        // may be left pushed between these calls.
        Utils.RegisterObject(L,translator,-4,"None",LitJson.JsonType.None);
        Utils.RegisterObject(L,translator,-4,"Object",LitJson.JsonType.Object);
        Utils.RegisterObject(L,translator,-4,"Array",LitJson.JsonType.Array);
        Utils.RegisterObject(L,translator,-4,"String",LitJson.JsonType.String);
        Utils.RegisterObject(L,translator,-4,"Int",LitJson.JsonType.Int);
        Utils.RegisterObject(L,translator,-4,"Long",LitJson.JsonType.Long);
        Utils.RegisterObject(L,translator,-4,"Double",LitJson.JsonType.Double);
        Utils.RegisterObject(L,translator,-4,"Boolean",LitJson.JsonType.Boolean);
        Utils.RegisterFunc(L,-4,"__CastFrom",__CastFrom);
        Utils.EndClassRegister(typeof(LitJson.JsonType),L,translator);

        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast directly, with no check against declared members; for
                // example, 1 becomes the JsonType whose underlying value is 1.
                translator.PushLitJsonJsonType(L, (LitJson.JsonType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each comparison is exact and case-sensitive. Unlike the token converter, there
                // is no "Null" entry here, so that string reaches the error branch.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None")) {
                    translator.PushLitJsonJsonType(L, LitJson.JsonType.None);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Object")) {
                    translator.PushLitJsonJsonType(L, LitJson.JsonType.Object);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Array")) {
                    translator.PushLitJsonJsonType(L, LitJson.JsonType.Array);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "String")) {
                    translator.PushLitJsonJsonType(L, LitJson.JsonType.String);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Int")) {
                    translator.PushLitJsonJsonType(L, LitJson.JsonType.Int);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Long")) {
                    translator.PushLitJsonJsonType(L, LitJson.JsonType.Long);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Double")) {
                    translator.PushLitJsonJsonType(L, LitJson.JsonType.Double);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Boolean")) {
                    translator.PushLitJsonJsonType(L, LitJson.JsonType.Boolean);
                } else {
                    // luaL_error raises a Lua error; its result is returned only to satisfy the
                    // int signature.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for LitJson.JsonType!");
                }
            }
            else
            {
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for LitJson.JsonType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
