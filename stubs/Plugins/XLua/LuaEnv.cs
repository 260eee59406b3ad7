// Stands in for xLua's LuaEnv: one Lua 5.4 state with the generated wrappers, the CS namespace, xlua.hotfix and custom loaders.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    public class LuaEnv : IDisposable
    {
        public delegate byte[] CustomLoader(ref string filepath);

        // Puts around each C# function the closure that raises what luaL_error left (see LuaDLL.Lua.luaL_error).
        const string wrapChunk = @"
local errtag = ...
local registry, rawget, rawset, error = debug.getregistry(), rawget, rawset, error
local function check(...)
    local e = rawget(registry, errtag)
    if e ~= nil then
        rawset(registry, errtag, nil)
        error(e, 2)
    end
    return ...
end
return function(f)
    return function(...) return check(f(...)) end
end";

        const string supportChunk = @"
local import_type, hotfix_set, searcher = ...
local rawget, rawset, setmetatable, error, tostring, type, pairs = rawget, rawset, setmetatable, error, tostring, type, pairs

local function make_index(methods, getters, base)
    return function(obj, k)
        local m = methods[k]
        if m ~= nil then return m end
        local g = getters[k]
        if g ~= nil then return g(obj) end
        if base ~= nil then return base(obj, k) end
        return nil
    end
end

local function make_newindex(setters, base)
    return function(obj, k, v)
        local s = setters[k]
        if s ~= nil then s(obj, v) return end
        if base ~= nil then return base(obj, k, v) end
        error('cannot set ' .. tostring(k) .. ': no such field', 2)
    end
end

local function make_cls_index(getters, name)
    return function(cls, k)
        local g = getters[k]
        if g ~= nil then return g() end
        local nested = import_type(name .. '.' .. k)
        if nested ~= nil then rawset(cls, k, nested) end
        return nested
    end
end

local function make_cls_newindex(setters)
    return function(cls, k, v)
        local s = setters[k]
        if s ~= nil then s(v) return end
        error('cannot set ' .. tostring(k) .. ': no such static field', 2)
    end
end

local namespace
namespace = function(path)
    return setmetatable({}, {__index = function(ns, k)
        local full = path == nil and k or path .. '.' .. k
        local cls = import_type(full)
        if cls ~= nil then return cls end
        local sub = namespace(full)
        rawset(ns, k, sub)
        return sub
    end})
end
CS = namespace(nil)

local function register_class(path, cls)
    local ns, prefix, last = CS, nil, nil
    for part in path:gmatch('[^%.]+') do
        if last ~= nil then
            prefix = prefix == nil and last or prefix .. '.' .. last
            local sub = rawget(ns, last)
            if sub == nil then
                sub = namespace(prefix)
                rawset(ns, last, sub)
            end
            ns = sub
        end
        last = part
    end
    rawset(ns, last, cls)
end

xlua = {
    hotfix = function(cls, field, func)
        if type(field) == 'table' then
            for k, v in pairs(field) do hotfix_set(cls, k, v) end
        else
            hotfix_set(cls, field, func)
        end
    end
}

table.insert(package.searchers, 2, searcher)

return make_index, make_newindex, make_cls_index, make_cls_newindex, register_class,
    function(t, k) return t[k] end,
    function(t, k, v) t[k] = v end,
    function(e)
        if type(e) ~= 'string' then e = tostring(e) end
        return debug.traceback(e, 2)
    end";

        static readonly List<Action<LuaEnv, ObjectTranslator>> initers = new List<Action<LuaEnv, ObjectTranslator>>();

        internal readonly object luaEnvLock = new object();
        internal IntPtr rawL;
        internal ObjectTranslator translator;
        internal int errorFuncRef;
        internal int tableGetRef, tableSetRef;
        internal readonly List<CustomLoader> customLoaders = new List<CustomLoader>();
        readonly ConcurrentQueue<int> releasedReferences = new ConcurrentQueue<int>();

        internal IntPtr L
        {
            get { return rawL; }
        }

        /// <summary>Initers (the generated registrations) run for every LuaEnv made after they are added.</summary>
        public static void AddIniter(Action<LuaEnv, ObjectTranslator> initer)
        {
            lock (initers)
            {
                initers.Add(initer);
            }
        }

        public LuaEnv()
        {
            // The generated registration adds its initer from its static constructor, when that class is in the build.
            Type register = typeof(LuaEnv).Assembly.GetType("XLua.CSObjectWrap.XLua_Gen_Initer_Register__");
            if (register != null)
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(register.TypeHandle);
            }

            rawL = LuaAPI.luaL_newstate();
            LuaAPI.luaL_openlibs(rawL);
            translator = new ObjectTranslator(this, rawL);
            ObjectTranslatorPool.Instance.Add(rawL, translator);

            LoadSupport(wrapChunk, 1, () => LuaAPI.lua_pushlightuserdata(rawL, LuaAPI.ErrorTag));
            LuaAPI.lua_rawsetp(rawL, LuaAPI.LUA_REGISTRYINDEX, LuaAPI.WrapKey);

            LoadSupport(supportChunk, 8, () =>
            {
                LuaAPI.lua_pushstdcallcfunction(rawL, StaticLuaCallbacks.ImportType);
                LuaAPI.lua_pushstdcallcfunction(rawL, StaticLuaCallbacks.HotfixSet);
                LuaAPI.lua_pushstdcallcfunction(rawL, StaticLuaCallbacks.LoadFromCustomLoaders);
            });
            errorFuncRef = LuaAPI.luaL_ref(rawL);
            tableSetRef = LuaAPI.luaL_ref(rawL);
            tableGetRef = LuaAPI.luaL_ref(rawL);
            translator.registerClassRef = LuaAPI.luaL_ref(rawL);
            translator.makeClsNewIndexRef = LuaAPI.luaL_ref(rawL);
            translator.makeClsIndexRef = LuaAPI.luaL_ref(rawL);
            translator.makeNewIndexRef = LuaAPI.luaL_ref(rawL);
            translator.makeIndexRef = LuaAPI.luaL_ref(rawL);

            Action<LuaEnv, ObjectTranslator>[] toRun;
            lock (initers)
            {
                toRun = initers.ToArray();
            }
            foreach (Action<LuaEnv, ObjectTranslator> initer in toRun)
            {
                initer(this, translator);
            }
        }

        void LoadSupport(string chunk, int results, Action pushArgs)
        {
            int status = LuaAPI.luaL_loadbuffer(rawL, Encoding.UTF8.GetBytes(chunk), "=xlua");
            if (status == 0)
            {
                int before = LuaAPI.lua_gettop(rawL);
                pushArgs();
                status = LuaAPI.lua_pcall(rawL, LuaAPI.lua_gettop(rawL) - before, results, 0);
            }
            if (status != 0)
            {
                throw new LuaException(LuaAPI.lua_tostring(rawL, -1));
            }
        }

        public LuaTable Global
        {
            // Each read makes a new LuaTable that holds its own registry reference to the globals
            // table. xLua's Global instead returns the one table it made when the environment was
            // built.
            get
            {
                lock (luaEnvLock)
                {
                    LuaAPI.lua_rawgeti(rawL, LuaAPI.LUA_REGISTRYINDEX, LuaAPI.LUA_RIDX_GLOBALS);
                    return new LuaTable(LuaAPI.luaL_ref(rawL), this);
                }
            }
        }

        public LuaTable NewTable()
        {
            lock (luaEnvLock)
            {
                LuaAPI.lua_newtable(rawL);
                return new LuaTable(LuaAPI.luaL_ref(rawL), this);
            }
        }

        /// <summary>require asks these loaders (in the order added) after package.preload.</summary>
        public void AddLoader(CustomLoader loader)
        {
            customLoaders.Add(loader);
        }

        /// <summary>Runs a chunk (with env as its _ENV if given) and gives what it returns.</summary>
        public object[] DoString(string chunk, string chunkName = "chunk", LuaTable env = null)
        {
            lock (luaEnvLock)
            {
                ReleaseReferences();
                IntPtr L = rawL;
                int oldTop = LuaAPI.lua_gettop(L);
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                if (LuaAPI.luaL_loadbuffer(L, Encoding.UTF8.GetBytes(chunk), chunkName) != 0)
                {
                    ThrowExceptionFromError(oldTop);
                }
                if (env != null)
                {
                    LuaAPI.lua_getref(L, env.luaReference);
                    if (LuaAPI.lua_setupvalue(L, -2, 1) == IntPtr.Zero)
                    {
                        LuaAPI.lua_pop(L, 1);
                    }
                }
                if (LuaAPI.lua_pcall(L, 0, LuaAPI.LUA_MULTRET, errFunc) != 0)
                {
                    ThrowExceptionFromError(oldTop);
                }
                int count = LuaAPI.lua_gettop(L) - errFunc;
                object[] ret = count == 0 ? null : new object[count];
                for (int i = 0; i < count; i++)
                {
                    ret[i] = translator.GetObject(L, errFunc + 1 + i, typeof(object));
                }
                LuaAPI.lua_settop(L, oldTop);
                return ret;
            }
        }

        /// <summary>Throws the error on top of the stack (as the error function left it), first setting the stack back to oldTop.</summary>
        public void ThrowExceptionFromError(int oldTop)
        {
            // When the error value is a C# Exception, xLua rethrows that exception itself. This
            // stub always wraps the value's text in a LuaException and reports a missing value as
            // unknown exception.
            object err = translator.GetObject(rawL, -1, typeof(object));
            LuaAPI.lua_settop(rawL, oldTop);
            throw new LuaException(err == null ? "unknown exception" : err.ToString());
        }

        internal void ReleaseReference(int reference)
        {
            releasedReferences.Enqueue(reference);
        }

        void ReleaseReferences()
        {
            int reference;
            while (rawL != IntPtr.Zero && releasedReferences.TryDequeue(out reference))
            {
                LuaAPI.lua_unref(rawL, reference);
            }
        }

        public void Dispose()
        {
            // xLua throws InvalidOperationException here while delegates that bridge Lua functions
            // are still alive. This stub closes the state without that check. A second call does
            // nothing.
            lock (luaEnvLock)
            {
                if (rawL == IntPtr.Zero)
                {
                    return;
                }
                LuaAPI.lua_close(rawL);
                ObjectTranslatorPool.Instance.Remove(rawL);
                rawL = IntPtr.Zero;
            }
        }
    }
}
