// Stands in for xLua's Utils: the registration calls the generated wrappers make to build a type's metatable and class table.
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public static class Utils
    {
        // Stack places (from the top) of the four tables between Begin/EndObjectRegister ...
        public const int METHOD_IDX = -3;
        public const int GETTER_IDX = -2;
        public const int SETTER_IDX = -1;
        // ... and between Begin/EndClassRegister.
        public const int CLS_IDX = -4;
        public const int CLS_GETTER_IDX = -2;
        public const int CLS_SETTER_IDX = -1;

        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count,
            int getter_count, int setter_count, int type_id = -1)
        {
            LuaAPI.lua_checkstack(L, 20);
            LuaAPI.lua_createtable(L, 0, meta_count + 4);
            ObjectTranslator.MarkObjectMetatable(L, LuaAPI.lua_gettop(L));
            RegisterFunc(L, -1, "__gc", StaticLuaCallbacks.LuaGC);
            RegisterFunc(L, -1, "__tostring", StaticLuaCallbacks.ObjectToString);
            LuaAPI.lua_createtable(L, 0, method_count);
            LuaAPI.lua_createtable(L, 0, getter_count);
            LuaAPI.lua_createtable(L, 0, setter_count);
        }

        /// <summary>
        /// Gives the metatable its __index (methods, then getters, then the base type's members) and __newindex
        /// (setters, then the base type's), records it for the type and pops the four tables.
        /// </summary>
        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, LuaDLL.lua_CSFunction csIndexer,
            LuaDLL.lua_CSFunction csNewIndexer, Type base_type, LuaDLL.lua_CSFunction arrayIndexer, LuaDLL.lua_CSFunction arrayNewIndexer)
        {
            // csIndexer, csNewIndexer, arrayIndexer and arrayNewIndexer are ignored in this stub,
            // so C# indexers and array element access get no __index or __newindex fallback,
            // unlike xLua, which hands them to the indexer functions it builds for the type.
            int top = LuaAPI.lua_gettop(L);
            int meta = top - 3;
            Type baseType = base_type ?? type.BaseType;
            if (baseType != null)
            {
                translator.GetTypeMetatable(L, baseType);
            }
            else
            {
                LuaAPI.lua_pushnil(L);
            }
            int baseMeta = LuaAPI.lua_gettop(L);

            LuaAPI.lua_pushstring(L, "__index");
            LuaAPI.lua_getref(L, translator.makeIndexRef);
            LuaAPI.lua_pushvalue(L, top - 2);
            LuaAPI.lua_pushvalue(L, top - 1);
            PushBaseField(L, baseMeta, "__index");
            LuaAPI.lua_pcall(L, 3, 1, 0);
            LuaAPI.lua_rawset(L, meta);

            LuaAPI.lua_pushstring(L, "__newindex");
            LuaAPI.lua_getref(L, translator.makeNewIndexRef);
            LuaAPI.lua_pushvalue(L, top);
            PushBaseField(L, baseMeta, "__newindex");
            LuaAPI.lua_pcall(L, 2, 1, 0);
            LuaAPI.lua_rawset(L, meta);

            LuaAPI.lua_pushvalue(L, meta);
            translator.typeMetaRefs[type] = LuaAPI.luaL_ref(L);
            LuaAPI.lua_settop(L, top - 4);
        }

        static void PushBaseField(IntPtr L, int baseMeta, string name)
        {
            if (LuaAPI.lua_isnil(L, baseMeta))
            {
                LuaAPI.lua_pushnil(L);
                return;
            }
            LuaAPI.lua_pushstring(L, name);
            LuaAPI.lua_rawget(L, baseMeta);
        }

        public static void BeginClassRegister(Type type, IntPtr L, LuaDLL.lua_CSFunction creator, int class_field_count,
            int static_getter_count, int static_setter_count)
        {
            LuaAPI.lua_checkstack(L, 20);
            LuaAPI.lua_createtable(L, 0, class_field_count);
            LuaAPI.lua_createtable(L, 0, 3);
            if (creator != null)
            {
                RegisterFunc(L, -1, "__call", creator);
            }
            LuaAPI.lua_createtable(L, 0, static_getter_count);
            LuaAPI.lua_createtable(L, 0, static_setter_count);
        }

        /// <summary>
        /// Sets the class table's metatable (static getters, then nested types; static setters), puts it at
        /// CS.&lt;full name&gt; and pops the four tables.
        /// </summary>
        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            int top = LuaAPI.lua_gettop(L);
            int cls = top - 3, meta = top - 2;
            RegisterObject(L, translator, cls, "UnderlyingSystemType", type);

            LuaAPI.lua_pushstring(L, "__index");
            LuaAPI.lua_getref(L, translator.makeClsIndexRef);
            LuaAPI.lua_pushvalue(L, top - 1);
            LuaAPI.lua_pushstring(L, type.FullName.Replace('+', '.'));
            LuaAPI.lua_pcall(L, 2, 1, 0);
            LuaAPI.lua_rawset(L, meta);

            LuaAPI.lua_pushstring(L, "__newindex");
            LuaAPI.lua_getref(L, translator.makeClsNewIndexRef);
            LuaAPI.lua_pushvalue(L, top);
            LuaAPI.lua_pcall(L, 1, 1, 0);
            LuaAPI.lua_rawset(L, meta);

            LuaAPI.lua_pushvalue(L, meta);
            LuaAPI.lua_setmetatable(L, cls);

            LuaAPI.lua_getref(L, translator.registerClassRef);
            LuaAPI.lua_pushstring(L, type.FullName.Replace('+', '.'));
            LuaAPI.lua_pushvalue(L, cls);
            LuaAPI.lua_pcall(L, 2, 0, 0);

            LuaAPI.lua_pushvalue(L, cls);
            translator.classRefs[type] = LuaAPI.luaL_ref(L);
            LuaAPI.lua_settop(L, top - 4);
        }

        public static void RegisterFunc(IntPtr L, int idx, string name, LuaDLL.lua_CSFunction func)
        {
            idx = LuaAPI.lua_absindex(L, idx);
            LuaAPI.lua_pushstring(L, name);
            LuaAPI.lua_pushstdcallcfunction(L, func);
            LuaAPI.lua_rawset(L, idx);
        }

        public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object obj)
        {
            idx = LuaAPI.lua_absindex(L, idx);
            LuaAPI.lua_pushstring(L, name);
            translator.PushAny(L, obj);
            LuaAPI.lua_rawset(L, idx);
        }
    }
}
