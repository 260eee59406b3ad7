// Stands in for xLua's LuaTable: a Lua table handed to C#.
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public class LuaTable : LuaBase
    {
        public LuaTable(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }

        /// <summary>table[key], metamethods included.</summary>
        public TValue Get<TValue>(string key)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int oldTop = LuaAPI.lua_gettop(L);
                int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
                LuaAPI.lua_getref(L, luaEnv.tableGetRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushstring(L, key);
                if (LuaAPI.lua_pcall(L, 2, 1, errFunc) != 0)
                {
                    luaEnv.ThrowExceptionFromError(oldTop);
                }
                try
                {
                    // A nil value read as a value type becomes that type's default here, because
                    // the translator's Get maps null to default; xLua throws InvalidCastException
                    // for nil read as a value type.
                    TValue value;
                    luaEnv.translator.Get(L, -1, out value);
                    return value;
                }
                finally
                {
                    LuaAPI.lua_settop(L, oldTop);
                }
            }
        }

        /// <summary>table[key] = value, metamethods included.</summary>
        public void Set<TKey, TValue>(TKey key, TValue value)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int oldTop = LuaAPI.lua_gettop(L);
                int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
                LuaAPI.lua_getref(L, luaEnv.tableSetRef);
                LuaAPI.lua_getref(L, luaReference);
                luaEnv.translator.PushByType(L, key);
                luaEnv.translator.PushByType(L, value);
                if (LuaAPI.lua_pcall(L, 3, 0, errFunc) != 0)
                {
                    luaEnv.ThrowExceptionFromError(oldTop);
                }
                LuaAPI.lua_settop(L, oldTop);
            }
        }

        public void SetMetaTable(LuaTable metaTable)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_getref(L, metaTable.luaReference);
                LuaAPI.lua_setmetatable(L, -2);
                LuaAPI.lua_pop(L, 1);
            }
        }

        /// <summary>Calls action for each raw pair whose key and value are of the given types.</summary>
        public void ForEach<TKey, TValue>(Action<TKey, TValue> action)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                ObjectTranslator translator = luaEnv.translator;
                int oldTop = LuaAPI.lua_gettop(L);
                try
                {
                    LuaAPI.lua_getref(L, luaReference);
                    LuaAPI.lua_pushnil(L);
                    while (LuaAPI.lua_next(L, -2) != 0)
                    {
                        if (translator.Assignable<TKey>(L, -2) && translator.Assignable<TValue>(L, -1))
                        {
                            TKey key;
                            TValue value;
                            // Converting the key on a copy keeps lua_next's key untouched (lua_tostring changes numbers).
                            LuaAPI.lua_pushvalue(L, -2);
                            translator.Get(L, -1, out key);
                            translator.Get(L, -2, out value);
                            LuaAPI.lua_pop(L, 1);
                            action(key, value);
                        }
                        LuaAPI.lua_pop(L, 1);
                    }
                }
                finally
                {
                    LuaAPI.lua_settop(L, oldTop);
                }
            }
        }
    }
}
