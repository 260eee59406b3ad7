// Stands in for xLua's native API (XLua.LuaDLL): the Lua 5.4 VM of the KeraLua package (liblua54), with the xlua_* helpers written over its standard API.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace XLua
{
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
    }

    public class MonoPInvokeCallbackAttribute : LuaDLL.MonoPInvokeCallbackAttribute
    {
        public MonoPInvokeCallbackAttribute(Type type) : base(type) { }
    }
}

namespace XLua.LuaDLL
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int lua_CSFunction(IntPtr L);

    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    public static class Lua
    {
        const string LUADLL = "lua54";

        public const int LUA_REGISTRYINDEX = -1001000;
        public const int LUA_RIDX_MAINTHREAD = 1;
        public const int LUA_RIDX_GLOBALS = 2;
        public const int LUA_MULTRET = -1;

        // A C# function cannot raise a Lua error itself (that would unwind through managed frames), so luaL_error
        // leaves the message in the registry under this key, and the Lua closure around every C# function raises it.
        internal static readonly IntPtr ErrorTag = Marshal.AllocHGlobal(1);
        // Registry key of the Lua function that puts that closure around a C# function.
        internal static readonly IntPtr WrapKey = Marshal.AllocHGlobal(1);

        static readonly Dictionary<System.Reflection.MethodInfo, IntPtr> staticFunctions = new Dictionary<System.Reflection.MethodInfo, IntPtr>();
        static readonly List<lua_CSFunction> liveFunctions = new List<lua_CSFunction>();

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr luaL_newstate();

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void luaL_openlibs(IntPtr L);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_close(IntPtr L);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_gettop(IntPtr L);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_settop(IntPtr L, int newTop);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_absindex(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushvalue(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rotate(IntPtr L, int idx, int n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_checkstack(IntPtr L, int n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern LuaTypes lua_type(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_isinteger(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        static extern double lua_tonumberx(IntPtr L, int idx, IntPtr isnum);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        static extern long lua_tointegerx(IntPtr L, int idx, IntPtr isnum);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_toboolean")]
        static extern int lua_toboolean_native(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr lua_tolstring(IntPtr L, int idx, out UIntPtr len);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_touserdata(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_tothread(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_topointer(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushnil(IntPtr L);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushnumber(IntPtr L, double number);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        static extern void lua_pushinteger(IntPtr L, long value);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr lua_pushlstring(IntPtr L, byte[] str, UIntPtr size);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushboolean")]
        static extern void lua_pushboolean_native(IntPtr L, int value);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushlightuserdata(IntPtr L, IntPtr udata);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        static extern void lua_pushcclosure(IntPtr L, IntPtr fn, int n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_createtable(IntPtr L, int narr, int nrec);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_newuserdatauv(IntPtr L, UIntPtr size, int nuvalue);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_getmetatable(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_setmetatable(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern LuaTypes lua_rawget(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawset(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern LuaTypes lua_rawgeti(IntPtr L, int idx, long n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawseti(IntPtr L, int idx, long n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern LuaTypes lua_rawgetp(IntPtr L, int idx, IntPtr p);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawsetp(IntPtr L, int idx, IntPtr p);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_next(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_setupvalue(IntPtr L, int funcindex, int n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        static extern int lua_pcallk(IntPtr L, int nargs, int nresults, int errfunc, IntPtr ctx, IntPtr k);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        static extern int luaL_loadbufferx(IntPtr L, byte[] buff, UIntPtr size, string name, string mode);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        static extern int luaL_ref(IntPtr L, int t);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        static extern void luaL_unref(IntPtr L, int t, int reference);

        public static void lua_pop(IntPtr L, int n)
        {
            lua_settop(L, -n - 1);
        }

        public static void lua_remove(IntPtr L, int idx)
        {
            lua_rotate(L, idx, -1);
            lua_pop(L, 1);
        }

        public static bool lua_isnil(IntPtr L, int idx)
        {
            return lua_type(L, idx) == LuaTypes.LUA_TNIL;
        }

        public static void lua_newtable(IntPtr L)
        {
            lua_createtable(L, 0, 0);
        }

        public static int lua_pcall(IntPtr L, int nArgs, int nResults, int errfunc)
        {
            return lua_pcallk(L, nArgs, nResults, errfunc, IntPtr.Zero, IntPtr.Zero);
        }

        public static int luaL_loadbuffer(IntPtr L, byte[] buff, string name)
        {
            return luaL_loadbufferx(L, buff, (UIntPtr)buff.Length, name, null);
        }

        public static bool lua_toboolean(IntPtr L, int idx)
        {
            return lua_toboolean_native(L, idx) != 0;
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            lua_pushboolean_native(L, value ? 1 : 0);
        }

        public static double lua_tonumber(IntPtr L, int idx)
        {
            return lua_tonumberx(L, idx, IntPtr.Zero);
        }

        public static long lua_toint64(IntPtr L, int idx)
        {
            // Lua's own lua_tointegerx gives 0 for a float that has no exact integer value, but
            // this truncates the float toward zero instead, so 2.7 gives 2 and -2.7 gives -2.
            // xlua_tointeger, xlua_touint and lua_touint64 all read through here, so they truncate
            // the same way.
            return lua_isinteger(L, idx) != 0 ? lua_tointegerx(L, idx, IntPtr.Zero) : (long)lua_tonumberx(L, idx, IntPtr.Zero);
        }

        public static ulong lua_touint64(IntPtr L, int idx)
        {
            return unchecked((ulong)lua_toint64(L, idx));
        }

        public static int xlua_tointeger(IntPtr L, int idx)
        {
            return unchecked((int)lua_toint64(L, idx));
        }

        public static uint xlua_touint(IntPtr L, int idx)
        {
            return unchecked((uint)lua_toint64(L, idx));
        }

        public static bool lua_isint64(IntPtr L, int idx)
        {
            return lua_isinteger(L, idx) != 0;
        }

        public static bool lua_isuint64(IntPtr L, int idx)
        {
            return lua_isinteger(L, idx) != 0;
        }

        public static void xlua_pushinteger(IntPtr L, int value)
        {
            lua_pushinteger(L, value);
        }

        public static void xlua_pushuint(IntPtr L, uint value)
        {
            lua_pushinteger(L, value);
        }

        public static void lua_pushint64(IntPtr L, long value)
        {
            lua_pushinteger(L, value);
        }

        public static void lua_pushuint64(IntPtr L, ulong value)
        {
            lua_pushinteger(L, unchecked((long)value));
        }

        public static byte[] lua_tobytes(IntPtr L, int idx)
        {
            if (lua_type(L, idx) != LuaTypes.LUA_TSTRING)
            {
                return null;
            }
            UIntPtr len;
            IntPtr str = lua_tolstring(L, idx, out len);
            byte[] bytes = new byte[(int)len];
            Marshal.Copy(str, bytes, 0, bytes.Length);
            return bytes;
        }

        public static string lua_tostring(IntPtr L, int idx)
        {
            UIntPtr len;
            IntPtr str = lua_tolstring(L, idx, out len);
            if (str == IntPtr.Zero)
            {
                return null;
            }
            return Marshal.PtrToStringUTF8(str, (int)len);
        }

        public static bool xlua_is_eq_str(IntPtr L, int idx, string str)
        {
            return lua_type(L, idx) == LuaTypes.LUA_TSTRING && lua_tostring(L, idx) == str;
        }

        public static void lua_pushstring(IntPtr L, string str)
        {
            if (str == null)
            {
                lua_pushnil(L);
                return;
            }
            lua_pushstring(L, Encoding.UTF8.GetBytes(str));
        }

        public static void lua_pushstring(IntPtr L, byte[] str)
        {
            if (str == null)
            {
                lua_pushnil(L);
                return;
            }
            lua_pushlstring(L, str, (UIntPtr)str.Length);
        }

        public static int luaL_ref(IntPtr L)
        {
            return luaL_ref(L, LUA_REGISTRYINDEX);
        }

        public static void lua_getref(IntPtr L, int reference)
        {
            lua_rawgeti(L, LUA_REGISTRYINDEX, reference);
        }

        public static void lua_unref(IntPtr L, int reference)
        {
            luaL_unref(L, LUA_REGISTRYINDEX, reference);
        }

        /// <summary>Pushes the error function kept under the reference and gives its stack index.</summary>
        public static int load_error_func(IntPtr L, int reference)
        {
            lua_rawgeti(L, LUA_REGISTRYINDEX, reference);
            return lua_gettop(L);
        }

        /// <summary>Raises msg as a Lua error as soon as the calling C# function returns.</summary>
        public static int luaL_error(IntPtr L, string msg)
        {
            // Lua's own luaL_error raises at once and never returns, but this one returns 0, and
            // the C# code after the call still runs. A second call before the function returns
            // replaces the message stored under ErrorTag.
            lua_pushstring(L, msg);
            lua_rawsetp(L, LUA_REGISTRYINDEX, ErrorTag);
            return 0;
        }

        /// <summary>Pushes a C# function as a Lua function (inside the closure that raises what luaL_error left).</summary>
        public static void lua_pushstdcallcfunction(IntPtr L, lua_CSFunction function)
        {
            IntPtr fn;
            lock (staticFunctions)
            {
                if (function.Target != null || !staticFunctions.TryGetValue(function.Method, out fn))
                {
                    fn = Marshal.GetFunctionPointerForDelegate(function);
                    liveFunctions.Add(function);
                    if (function.Target == null)
                    {
                        staticFunctions[function.Method] = fn;
                    }
                }
            }
            lua_rawgetp(L, LUA_REGISTRYINDEX, WrapKey);
            lua_pushcclosure(L, fn, 0);
            lua_pcall(L, 1, 1, 0);
        }
    }
}
