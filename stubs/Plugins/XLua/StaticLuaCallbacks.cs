// Stands in for xLua's StaticLuaCallbacks: the C# functions the runtime itself gives to Lua.
using System;
using System.Reflection;
using System.Text.RegularExpressions;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public static class StaticLuaCallbacks
    {
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        public static int LuaGC(IntPtr L)
        {
            try
            {
                ObjectTranslatorPool.Instance.Find(L).CollectObject(L, 1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception in LuaGC:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        public static int ObjectToString(IntPtr L)
        {
            try
            {
                object obj = ObjectTranslatorPool.Instance.Find(L).FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, obj == null ? "null" : obj.ToString());
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception in ObjectToString:" + e);
            }
        }

        /// <summary>CS.&lt;name&gt;: the class table of the named type, or nil when there is no such type.</summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        public static int ImportType(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Type type = ObjectTranslator.FindType(LuaAPI.lua_tostring(L, 1));
                if (type == null)
                {
                    LuaAPI.lua_pushnil(L);
                }
                else
                {
                    // Unlike xLua's ImportType, which registers a found type and pushes true
                    // (raising a Lua error when it cannot load it), this stub pushes the type's
                    // class table itself, so the caller gets a table rather than a boolean.
                    translator.GetClassTable(L, type);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception in ImportType:" + e);
            }
        }

        /// <summary>
        /// xlua.hotfix(cls, name, func): sets the class's static hook fields of that method (__Hotfix&lt;n&gt;_name,
        /// _c__Hotfix&lt;n&gt;_name for ".ctor") to a bridge to func, or clears them when func is nil.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        public static int HotfixSet(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaAPI.lua_pushstring(L, "UnderlyingSystemType");
                LuaAPI.lua_rawget(L, 1);
                Type type = translator.FastGetCSObj(L, -1) as Type;
                LuaAPI.lua_pop(L, 1);
                string name = LuaAPI.lua_tostring(L, 2);
                if (type == null || name == null)
                {
                    return LuaAPI.luaL_error(L, "xlua.hotfix: expects a class and a method name");
                }
                if (name == ".ctor")
                {
                    name = "ctor";
                }
                Regex hook = new Regex("^(_c)?__Hotfix[0-9]+_" + Regex.Escape(name) + "$");
                object bridge = null;
                bool found = false;
                foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (!hook.IsMatch(field.Name) || !typeof(DelegateBridgeBase).IsAssignableFrom(field.FieldType))
                    {
                        continue;
                    }
                    if (bridge == null && !LuaAPI.lua_isnil(L, 3))
                    {
                        LuaAPI.lua_pushvalue(L, 3);
                        bridge = Activator.CreateInstance(field.FieldType, LuaAPI.luaL_ref(L), translator.luaEnv);
                    }
                    field.SetValue(null, bridge);
                    found = true;
                }
                if (!found)
                {
                    return LuaAPI.luaL_error(L, "xlua.hotfix: no hook of " + name + " in " + type);
                }
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception in xlua.hotfix:" + e);
            }
        }

        /// <summary>The package.searchers entry that asks LuaEnv's custom loaders for a module.</summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        public static int LoadFromCustomLoaders(IntPtr L)
        {
            try
            {
                LuaEnv luaEnv = ObjectTranslatorPool.Instance.Find(L).luaEnv;
                string name = LuaAPI.lua_tostring(L, 1);
                foreach (LuaEnv.CustomLoader loader in luaEnv.customLoaders)
                {
                    string path = name;
                    byte[] bytes = loader(ref path);
                    if (bytes == null)
                    {
                        continue;
                    }
                    if (LuaAPI.luaL_loadbuffer(L, bytes, "@" + path) != 0)
                    {
                        return LuaAPI.luaL_error(L, "error loading module " + name + " from CustomLoader, " + LuaAPI.lua_tostring(L, -1));
                    }
                    return 1;
                }
                LuaAPI.lua_pushstring(L, "\n\tno such file '" + name + "' in CustomLoaders!");
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception in LoadFromCustomLoaders:" + e);
            }
        }
    }
}
