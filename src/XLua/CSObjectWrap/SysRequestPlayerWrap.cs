/*
 * Exposes the static Register and Update methods of SysRequestPlayer to Lua, with no instance
 * members and no usable constructor. Register reads two strings from slots 1 and 2 and a callback
 * from slot 3. Update reads one string and then the callback from slot 2. Neither pushes a result,
 * and a C# exception is raised in Lua as an error prefixed "c# exception:".
 */
using System;
using Comm.Api;

namespace XLua.CSObjectWrap
{
    public class SysRequestPlayerWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(SysRequestPlayer);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // 3 is the two registered functions plus one.
            Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
            Utils.RegisterFunc(L, -4, "Register", _m_Register_xlua_st_);
            Utils.RegisterFunc(L, -4, "Update", _m_Update_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            // Any call of the class as a constructor ends here with a Lua error, so Lua code can
            // reach only the static functions.
            return XLua.LuaDLL.Lua.luaL_error(L, "SysRequestPlayer does not have a constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Register_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                string md5 = XLua.LuaDLL.Lua.lua_tostring(L, 1);
                string channel = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                Action<enStatusCode> cb = translator.GetDelegate<Action<enStatusCode>>(L, 3);
                // The channel string is in slot 2 here but in slot 1 in Update, because Register
                // takes the md5 string first.
                SysRequestPlayer.Register(md5, channel, cb);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Update_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                string channel = XLua.LuaDLL.Lua.lua_tostring(L, 1);
                Action<enStatusCode> cb = translator.GetDelegate<Action<enStatusCode>>(L, 2);
                SysRequestPlayer.Update(channel, cb);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
