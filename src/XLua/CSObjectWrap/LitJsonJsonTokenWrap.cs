/*
 * Exposes the LitJson.JsonToken enum to Lua through xLua. __Register adds no instance members, but
 * fills the class table with one entry per token name and a __CastFrom function. From Lua,
 * __CastFrom turns an integer or a member name into a JsonToken and pushes it back onto the Lua
 * stack. Any other argument raises a Lua error.
 */
using System;
using LitJson;
using XLua;

namespace XLua.CSObjectWrap
{
    public class LitJsonJsonTokenWrap
    {
        private static XLua.LuaDLL.lua_CSFunction tsb;
        
        public static void __Register(IntPtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Zero counts and null callbacks give JsonToken values no methods, getters, setters or
        // operators visible from Lua.
        Utils.BeginObjectRegister(typeof(LitJson.JsonToken),L,translator, 0, 0, 0, 0, -1);
        Utils.EndObjectRegister(typeof(LitJson.JsonToken),L,translator,null,null,null,null,null);

        // The 13 reserved slots are the 12 token names below plus __CastFrom, so keep this count
        // in step when adding or removing an entry.
        Utils.BeginClassRegister(typeof(LitJson.JsonToken),L,null,13,0,0);
        // Every entry targets relative index -4, so the stack must stay as BeginClassRegister left
        // it until EndClassRegister; an extra push in between would shift the target.
        Utils.RegisterObject(L,translator,-4,"None",LitJson.JsonToken.None);
        Utils.RegisterObject(L,translator,-4,"ObjectStart",LitJson.JsonToken.ObjectStart);
        Utils.RegisterObject(L,translator,-4,"PropertyName",LitJson.JsonToken.PropertyName);
        Utils.RegisterObject(L,translator,-4,"ObjectEnd",LitJson.JsonToken.ObjectEnd);
        Utils.RegisterObject(L,translator,-4,"ArrayStart",LitJson.JsonToken.ArrayStart);
        Utils.RegisterObject(L,translator,-4,"ArrayEnd",LitJson.JsonToken.ArrayEnd);
        Utils.RegisterObject(L,translator,-4,"Int",LitJson.JsonToken.Int);
        Utils.RegisterObject(L,translator,-4,"Long",LitJson.JsonToken.Long);
        Utils.RegisterObject(L,translator,-4,"Double",LitJson.JsonToken.Double);
        Utils.RegisterObject(L,translator,-4,"String",LitJson.JsonToken.String);
        Utils.RegisterObject(L,translator,-4,"Boolean",LitJson.JsonToken.Boolean);
        Utils.RegisterObject(L,translator,-4,"Null",LitJson.JsonToken.Null);
        Utils.RegisterFunc(L,-4,"__CastFrom",__CastFrom);
        Utils.EndClassRegister(typeof(LitJson.JsonToken),L,translator);

        }
        
        
        /// <summary>
        /// The attribute lets this static method be handed to native Lua code as a callback in
        /// ahead-of-time compiled Mono or IL2CPP builds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number is converted with a plain enum cast, which does not require the integer
                // to match a declared member; for example, Lua 2 yields the JsonToken whose
                // underlying value is 2.
                translator.PushLitJsonJsonToken(L, (LitJson.JsonToken)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared exactly, one member at a time, so "ObjectStart" succeeds
                // while "objectstart" falls through to the error.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None")) {
                    translator.PushLitJsonJsonToken(L, LitJson.JsonToken.None);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ObjectStart")) {
                    translator.PushLitJsonJsonToken(L, LitJson.JsonToken.ObjectStart);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PropertyName")) {
                    translator.PushLitJsonJsonToken(L, LitJson.JsonToken.PropertyName);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ObjectEnd")) {
                    translator.PushLitJsonJsonToken(L, LitJson.JsonToken.ObjectEnd);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ArrayStart")) {
                    translator.PushLitJsonJsonToken(L, LitJson.JsonToken.ArrayStart);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ArrayEnd")) {
                    translator.PushLitJsonJsonToken(L, LitJson.JsonToken.ArrayEnd);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Int")) {
                    translator.PushLitJsonJsonToken(L, LitJson.JsonToken.Int);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Long")) {
                    translator.PushLitJsonJsonToken(L, LitJson.JsonToken.Long);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Double")) {
                    translator.PushLitJsonJsonToken(L, LitJson.JsonToken.Double);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "String")) {
                    translator.PushLitJsonJsonToken(L, LitJson.JsonToken.String);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Boolean")) {
                    translator.PushLitJsonJsonToken(L, LitJson.JsonToken.Boolean);
                } else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Null")) {
                    translator.PushLitJsonJsonToken(L, LitJson.JsonToken.Null);
                } else {
                    return LuaDLL.Lua.luaL_error(L, "invalid string for LitJson.JsonToken!");
                }
            }
            else
            {
                // The message appends the LuaTypes member name, such as LUA_TTABLE for a table
                // argument.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for LitJson.JsonToken! Expect number or string, got + " + lua_type);
            }
            
            // One result, the pushed JsonToken, goes back to Lua.
            return 1;
        }
    }
}
