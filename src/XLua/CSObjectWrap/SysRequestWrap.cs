/*
 * Exposes the static SysRequest API to Lua: logging, generic API requests by enApiType, date and
 * string conversion, four constant values and a read-only IsLoginBonus property. __Register builds
 * the class table for a Lua state. The two request bindings choose between a three-argument and a
 * two-argument form by counting and type-checking the Lua arguments, and the short form passes
 * null as the payload. Dates, strings and the flag go back to Lua as pushed return values,
 * requests report through the status-code callback, and C# exceptions become Lua errors.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SysRequestWrap
    {
        public SysRequestWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator;
            Type type;
            translator = ObjectTranslatorPool.Instance.Find(L);
            type = typeof(SysRequest);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // 10 is the class-table size hint, 1 the getter count for IsLoginBonus and 0 the
            // setter count. Lua therefore cannot assign IsLoginBonus through this wrapper.
            Utils.BeginClassRegister(type, L, __CreateInstance, 10, 1, 0);
            Utils.RegisterFunc(L, -4, "Log", _m_Log_xlua_st_);
            Utils.RegisterFunc(L, -4, "Request", _m_Request_xlua_st_);
            Utils.RegisterFunc(L, -4, "RequestNoErrorSupport", _m_RequestNoErrorSupport_xlua_st_);
            Utils.RegisterFunc(L, -4, "DateToString", _m_DateToString_xlua_st_);
            Utils.RegisterFunc(L, -4, "StringToDate", _m_StringToDate_xlua_st_);
            // These three constants are literal values written into the class table here, not read
            // from SysRequest.
            Utils.RegisterObject(L, translator, -4, "DUMMY_STRING", "DUMMY");
            Utils.RegisterObject(L, translator, -4, "DUMMY_INT", 1);
            Utils.RegisterObject(L, translator, -4, "DUMMY_BIRTHDAY", "1900-01-01");
            // DUMMY_DATE is read from SysRequest once, when __Register runs, and stored in the
            // class table.
            Utils.RegisterObject(L, translator, -4, "DUMMY_DATE", SysRequest.DUMMY_DATE);
            // -2 is the getter table, so reading SysRequest.IsLoginBonus from Lua calls
            // _g_get_IsLoginBonus instead of finding a stored field.
            Utils.RegisterFunc(L, -2, "IsLoginBonus", _g_get_IsLoginBonus);
            Utils.EndClassRegister(type, L, translator);
            return;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            return LuaDLL.Lua.luaL_error(L, "SysRequest does not have a constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Log_xlua_st_(IntPtr L)
        {
            try
            {
                string message;
                // Only slot 1 is read. The message is passed straight to SysRequest.Log and
                // nothing is returned to Lua.
                message = LuaDLL.Lua.lua_tostring(L, 1);
                SysRequest.Log(message);
                return 0;
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Request_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                int argCount;
                Comm.Api.enApiType apiType;
                Action<Comm.Api.enStatusCode> action;
                object obj;
                Comm.Api.enApiType apiType2;
                Action<Comm.Api.enStatusCode> action2;
                translator = ObjectTranslatorPool.Instance.Find(L);
                // lua_gettop gives the number of arguments Lua passed, which picks the form. For
                // example, Request(apiType, cb, payload) has 3 and takes the first branch, while
                // Request(apiType, cb) has 2 and takes the second.
                argCount = LuaDLL.Lua.lua_gettop(L);
                // The three-argument form is checked first. Every Assignable check must pass,
                // otherwise control moves on to the two-argument test.
                if (argCount == 3 && translator.Assignable<Comm.Api.enApiType>(L, 1) && translator.Assignable<Action<Comm.Api.enStatusCode>>(L, 2) && translator.Assignable<object>(L, 3))
                {
                    translator.Get(L, 1, out apiType);
                    action = translator.GetDelegate<Action<Comm.Api.enStatusCode>>(L, 2);
                    obj = translator.GetObject(L, 3, typeof(object));
                    SysRequest.Request(apiType, action, obj);
                    return 0;
                }

                if (argCount == 2 && translator.Assignable<Comm.Api.enApiType>(L, 1) && translator.Assignable<Action<Comm.Api.enStatusCode>>(L, 2))
                {
                    translator.Get(L, 1, out apiType2);
                    action2 = translator.GetDelegate<Action<Comm.Api.enStatusCode>>(L, 2);
                    // The short form calls the same method with a null payload.
                    SysRequest.Request(apiType2, action2, null);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            // Reached when neither form matches, for example an argument count other than 2 or 3,
            // or a first argument that is not an enApiType.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SysRequest.Request!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RequestNoErrorSupport_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                int argCount;
                Comm.Api.enApiType apiType;
                Action<Comm.Api.enStatusCode> action;
                object obj;
                Comm.Api.enApiType apiType2;
                Action<Comm.Api.enStatusCode> action2;
                translator = ObjectTranslatorPool.Instance.Find(L);
                argCount = LuaDLL.Lua.lua_gettop(L);
                // Same form selection as Request: three typed arguments first, then two, with null
                // passed as the payload in the short form.
                if (argCount == 3 && translator.Assignable<Comm.Api.enApiType>(L, 1) && translator.Assignable<Action<Comm.Api.enStatusCode>>(L, 2) && translator.Assignable<object>(L, 3))
                {
                    translator.Get(L, 1, out apiType);
                    action = translator.GetDelegate<Action<Comm.Api.enStatusCode>>(L, 2);
                    obj = translator.GetObject(L, 3, typeof(object));
                    SysRequest.RequestNoErrorSupport(apiType, action, obj);
                    return 0;
                }

                if (argCount == 2 && translator.Assignable<Comm.Api.enApiType>(L, 1) && translator.Assignable<Action<Comm.Api.enStatusCode>>(L, 2))
                {
                    translator.Get(L, 1, out apiType2);
                    action2 = translator.GetDelegate<Action<Comm.Api.enStatusCode>>(L, 2);
                    SysRequest.RequestNoErrorSupport(apiType2, action2, null);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            // Reached only when no branch returned. The message names RequestNoErrorSupport.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SysRequest.RequestNoErrorSupport!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_DateToString_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                DateTime dateTime;
                string text;
                translator = ObjectTranslatorPool.Instance.Find(L);
                // The translator converts slot 1 to a DateTime. The formatted string is then
                // pushed, and returning 1 tells Lua there is one result.
                translator.Get<DateTime>(L, 1, out dateTime);
                text = SysRequest.DateToString(dateTime);
                LuaDLL.Lua.lua_pushstring(L, text);
                return 1;
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_StringToDate_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                string text;
                DateTime dateTime;
                translator = ObjectTranslatorPool.Instance.Find(L);
                text = LuaDLL.Lua.lua_tostring(L, 1);
                dateTime = SysRequest.StringToDate(text);
                // Push hands the parsed DateTime back to Lua as one return value. An exception
                // thrown while parsing becomes a Lua error below.
                translator.Push(L, dateTime);
                return 1;
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_IsLoginBonus(IntPtr L)
        {
            try
            {
                // The getter pushes the current value on every read, so Lua sees later changes to
                // SysRequest.IsLoginBonus. The return 1 after the try reports that single value.
                LuaDLL.Lua.lua_pushboolean(L, SysRequest.IsLoginBonus);
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            return 1;
        }
    }
}
