/*
 * Exposes the CriWare class and DebugSocket.Client to Lua through xLua. Each __Register call looks
 * up the ObjectTranslator for a Lua state, fills the type's instance-method table and class table,
 * and binds each Lua name to a static callback here. Every callback follows one pattern: read
 * arguments off the Lua stack, call the C# member, push the result, and return how many values it
 * pushed, turning any C# exception into a Lua error. CriWare is exposed only through static
 * members, while DebugSocket.Client is exposed through instance methods plus a two-argument
 * constructor. __Register must run for a Lua state before Lua code on that state can use these
 * names.
 */
using System;
using UnityEngine;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks; the public constructor does nothing and no state is kept
    /// between calls.
    /// </summary>
    public class CriWareWrap
    {
        public CriWareWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            // The translator bound to this Lua state converts values between C# and Lua; the
            // register method and each callback look it up again by L rather than caching it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CriWare);
            // CriWare gets no instance methods, getters or setters, so the object-side tables are
            // opened and closed empty; instances created from Lua therefore expose no members of
            // their own.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // BeginClassRegister leaves the class table, its metatable, the static getter table
            // and the static setter table on the stack, which is why functions and constants below
            // go to index -4 and property getters to -2; __CreateInstance handles calls made on
            // the class itself.
            Utils.BeginClassRegister(type, L, __CreateInstance, 15, 3, 0);
            // Static functions land in the class table, so Lua calls them as CriWare.Name(...)
            // with no self argument.
            Utils.RegisterFunc(L, -4, "IsStreamingAssetsPath", _m_IsStreamingAssetsPath_xlua_st_);
            Utils.RegisterFunc(L, -4, "criWareUnity_SetDecryptionKey", _m_criWareUnity_SetDecryptionKey_xlua_st_);
            Utils.RegisterFunc(L, -4, "criWareUnity_GetVersionNumber", _m_criWareUnity_GetVersionNumber_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetScriptVersionString", _m_GetScriptVersionString_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetScriptVersionNumber", _m_GetScriptVersionNumber_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetBinaryVersionNumber", _m_GetBinaryVersionNumber_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetRequiredBinaryVersionNumber", _m_GetRequiredBinaryVersionNumber_xlua_st_);
            Utils.RegisterFunc(L, -4, "CheckBinaryVersionCompatibility", _m_CheckBinaryVersionCompatibility_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetFsMemoryUsage", _m_GetFsMemoryUsage_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetAtomMemoryUsage", _m_GetAtomMemoryUsage_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetManaMemoryUsage", _m_GetManaMemoryUsage_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetAtomCpuUsage", _m_GetAtomCpuUsage_xlua_st_);
            // These two values are registered as literals here rather than read from CriWare, so
            // Lua sees exactly these values whatever the C# side reports.
            Utils.RegisterObject(L, translator, -4, "supportsCriFsInstaller", true);
            Utils.RegisterObject(L, translator, -4, "pluginName", "cri_ware_unity");
            // Unlike the constants above, these getters read CriWare on every access, so Lua sees
            // the current value each time.
            Utils.RegisterFunc(L, -2, "streamingAssetsPath", _g_get_streamingAssetsPath);
            Utils.RegisterFunc(L, -2, "installTargetPath", _g_get_installTargetPath);
            Utils.RegisterFunc(L, -2, "managerObject", _g_get_managerObject);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The attribute marks the method as callable from native Lua code, which ahead-of-time
        /// builds such as IL2CPP need for reverse P/Invoke.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Calling the class from Lua passes the class table as the first argument, so a
                // stack of exactly one value means no constructor arguments; for example CriWare()
                // gives a top of 1 and builds an instance, while CriWare(5) gives a top of 2 and
                // falls through to the error below.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    CriWare gen_ret = new CriWare();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // Any C# exception, including one thrown by the constructor, becomes a Lua error
                // whose message is the prefix followed by the exception's text.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument-count check fails; it raises a Lua error naming the
            // constructor.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to CriWare constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsStreamingAssetsPath_xlua_st_(System.IntPtr L)
        {
            try
            {
                // Static callbacks have no self object, so the first argument sits at stack index
                // 1.
                string path = XLua.LuaDLL.Lua.lua_tostring(L, 1);
                bool gen_ret = CriWare.IsStreamingAssetsPath(path);
                // Returning 1 tells Lua that the single pushed boolean is the call's result.
                XLua.LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_criWareUnity_SetDecryptionKey_xlua_st_(System.IntPtr L)
        {
            try
            {
                // Arguments are read by position with no type checks; under Lua truthiness the two
                // flags are true for any value except nil or false, so omitted flags read as
                // false.
                ulong key = XLua.LuaDLL.Lua.lua_touint64(L, 1);
                string authenticationFile = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                bool enableAtomDecryption = XLua.LuaDLL.Lua.lua_toboolean(L, 3);
                bool enableManaDecryption = XLua.LuaDLL.Lua.lua_toboolean(L, 4);
                // The native status code is handed back to Lua as an integer without
                // interpretation.
                int gen_ret = CriWare.criWareUnity_SetDecryptionKey(key, authenticationFile, enableAtomDecryption, enableManaDecryption);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_criWareUnity_GetVersionNumber_xlua_st_(System.IntPtr L)
        {
            try
            {
                int gen_ret = CriWare.criWareUnity_GetVersionNumber();
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetScriptVersionString_xlua_st_(System.IntPtr L)
        {
            try
            {
                string gen_ret = CriWare.GetScriptVersionString();
                XLua.LuaDLL.Lua.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetScriptVersionNumber_xlua_st_(System.IntPtr L)
        {
            try
            {
                int gen_ret = CriWare.GetScriptVersionNumber();
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetBinaryVersionNumber_xlua_st_(System.IntPtr L)
        {
            try
            {
                int gen_ret = CriWare.GetBinaryVersionNumber();
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetRequiredBinaryVersionNumber_xlua_st_(System.IntPtr L)
        {
            try
            {
                int gen_ret = CriWare.GetRequiredBinaryVersionNumber();
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CheckBinaryVersionCompatibility_xlua_st_(System.IntPtr L)
        {
            try
            {
                bool gen_ret = CriWare.CheckBinaryVersionCompatibility();
                XLua.LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetFsMemoryUsage_xlua_st_(System.IntPtr L)
        {
            try
            {
                // Memory figures are uint, so they go through xlua_pushuint, which keeps the
                // unsigned range instead of the signed int push used for the version numbers.
                uint gen_ret = CriWare.GetFsMemoryUsage();
                XLua.LuaDLL.Lua.xlua_pushuint(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetAtomMemoryUsage_xlua_st_(System.IntPtr L)
        {
            try
            {
                uint gen_ret = CriWare.GetAtomMemoryUsage();
                XLua.LuaDLL.Lua.xlua_pushuint(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetManaMemoryUsage_xlua_st_(System.IntPtr L)
        {
            try
            {
                uint gen_ret = CriWare.GetManaMemoryUsage();
                XLua.LuaDLL.Lua.xlua_pushuint(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetAtomCpuUsage_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The CPU usage result is pushed through the translator as a C# value rather than
                // as a Lua primitive, so Lua receives a wrapped CriWare.CpuUsage.
                CriWare.CpuUsage gen_ret = CriWare.GetAtomCpuUsage();
                translator.Push(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_streamingAssetsPath(System.IntPtr L)
        {
            try
            {
                // Getters push inside the try and return 1 after it; if reading the property
                // throws, the catch raises a Lua error instead.
                XLua.LuaDLL.Lua.lua_pushstring(L, CriWare.streamingAssetsPath);
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_installTargetPath(System.IntPtr L)
        {
            try
            {
                XLua.LuaDLL.Lua.lua_pushstring(L, CriWare.installTargetPath);
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_managerObject(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The manager object goes through the translator because it is a C# object, not a
                // string.
                translator.Push(L, CriWare.managerObject);
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }

    /// <summary>
    /// Binds five instance methods of DebugSocket.Client and its constructor; the class table
    /// carries no static members.
    /// </summary>
    public class DebugSocketClientWrap
    {
        public DebugSocketClientWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(DebugSocket.Client);
            // The count 5 matches the five methods registered into the method table at index -3,
            // which BeginObjectRegister leaves between the metatable at -4 and the getter and
            // setter tables.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "GetGuid", _m_GetGuid);
            Utils.RegisterFunc(L, -3, "GetSocket", _m_GetSocket);
            Utils.RegisterFunc(L, -3, "GetServer", _m_GetServer);
            Utils.RegisterFunc(L, -3, "GetIsWaitingForPong", _m_GetIsWaitingForPong);
            Utils.RegisterFunc(L, -3, "SetIsWaitingForPong", _m_SetIsWaitingForPong);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Only the constructor hook is set on the class side; no static functions or
            // properties follow.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Top must be 3: the class table plus server and socket. Both arguments must also
                // be assignable to the declared types, otherwise the call falls through to the
                // invalid-arguments error; for example Client(server) gives a top of 2 and is
                // rejected.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 3
                    && translator.Assignable<DebugSocket.Server>(L, 2)
                    && translator.Assignable<System.Net.Sockets.Socket>(L, 3))
                {
                    // GetObject converts the checked Lua values into the C# references handed to
                    // the Client constructor.
                    DebugSocket.Server server = (DebugSocket.Server)translator.GetObject(L, 2, typeof(DebugSocket.Server));
                    System.Net.Sockets.Socket socket = (System.Net.Sockets.Socket)translator.GetObject(L, 3, typeof(System.Net.Sockets.Socket));
                    DebugSocket.Client gen_ret = new DebugSocket.Client(server, socket);
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the count or type checks fail; it raises a Lua error naming the
            // constructor.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to DebugSocket.Client constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetGuid(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Instance calls from Lua use method syntax, so the Client sits at index 1 and any
                // arguments start at 2; if index 1 is not a Client, the resulting cast or
                // null-reference exception is caught below and raised as a Lua error.
                DebugSocket.Client gen_to_be_invoked = (DebugSocket.Client)translator.FastGetCSObj(L, 1);
                string gen_ret = gen_to_be_invoked.GetGuid();
                XLua.LuaDLL.Lua.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetSocket(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DebugSocket.Client gen_to_be_invoked = (DebugSocket.Client)translator.FastGetCSObj(L, 1);
                System.Net.Sockets.Socket gen_ret = gen_to_be_invoked.GetSocket();
                // The socket comes back as a translator-wrapped C# object, not a Lua primitive.
                translator.Push(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetServer(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DebugSocket.Client gen_to_be_invoked = (DebugSocket.Client)translator.FastGetCSObj(L, 1);
                DebugSocket.Server gen_ret = gen_to_be_invoked.GetServer();
                // The server is likewise pushed as a wrapped C# object.
                translator.Push(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetIsWaitingForPong(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DebugSocket.Client gen_to_be_invoked = (DebugSocket.Client)translator.FastGetCSObj(L, 1);
                bool gen_ret = gen_to_be_invoked.GetIsWaitingForPong();
                XLua.LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetIsWaitingForPong(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DebugSocket.Client gen_to_be_invoked = (DebugSocket.Client)translator.FastGetCSObj(L, 1);
                // Any Lua value other than nil or false sets the flag, and calling with no
                // argument clears it because a missing slot reads as false.
                bool isWaiting = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
                gen_to_be_invoked.SetIsWaitingForPong(isWaiting);
                // Returns 0 because nothing is pushed back to Lua.
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
