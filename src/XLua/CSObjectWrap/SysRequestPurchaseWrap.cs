/*
 * Binds SysRequestPurchase to Lua with six static request functions on the class table and a
 * constructor that works only when called without extra arguments. Most wrappers read strings or
 * integers plus a completion callback, call the C# method and return nothing.
 * CheckGameServerPayResule instead hands the IEnumerator it receives back to Lua as its one
 * result. The callback slot is not fixed: it comes last in most functions but second in
 * Zalrivancreateorder. Every C# exception is caught and raised in Lua as an error prefixed "c#
 * exception:".
 */
using System;
using System.Collections;
using Comm.Api;

namespace XLua.CSObjectWrap
{
    public class SysRequestPurchaseWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(SysRequestPurchase);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // 7 is the six functions registered below plus one, the same relation as in the other
            // wrappers.
            Utils.BeginClassRegister(type, L, __CreateInstance, 7, 0, 0);
            Utils.RegisterFunc(L, -4, "Zalrivancreateorder", _m_Zalrivancreateorder_xlua_st_);
            Utils.RegisterFunc(L, -4, "CheckGameServerPayResule", _m_CheckGameServerPayResule_xlua_st_);
            Utils.RegisterFunc(L, -4, "Androidcheck", _m_Androidcheck_xlua_st_);
            Utils.RegisterFunc(L, -4, "Androidverify", _m_Androidverify_xlua_st_);
            Utils.RegisterFunc(L, -4, "Ioscheck", _m_Ioscheck_xlua_st_);
            Utils.RegisterFunc(L, -4, "Iosverify", _m_Iosverify_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // With Lua's __call, the called class is the first stack value, so a top of 1
                // means a plain call such as SysRequestPurchase() with no arguments. Any other
                // count skips this branch.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    SysRequestPurchase instance = new SysRequestPurchase();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // Reached when the argument count is not 1. It raises a Lua error instead of
            // constructing an instance with unexpected arguments.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to SysRequestPurchase constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Zalrivancreateorder_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                string payTypeUserData = XLua.LuaDLL.Lua.lua_tostring(L, 1);
                Action<enStatusCode> cb = translator.GetDelegate<Action<enStatusCode>>(L, 2);
                // Slots 3 and 4 are read after the callback in slot 2, so Lua callers must pass
                // the callback between the payload string and the two order strings.
                string biliOrderno = XLua.LuaDLL.Lua.lua_tostring(L, 3);
                string biliOrderStatus = XLua.LuaDLL.Lua.lua_tostring(L, 4);
                SysRequestPurchase.Zalrivancreateorder(payTypeUserData, cb, biliOrderno, biliOrderStatus);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CheckGameServerPayResule_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                string bikOrderNO = XLua.LuaDLL.Lua.lua_tostring(L, 1);
                string productCode = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                Action<enStatusCode> cb = translator.GetDelegate<Action<enStatusCode>>(L, 3);
                // Unlike the other wrappers, this one returns a value. The IEnumerator is pushed
                // with PushAny, and the return of 1 tells Lua one result is on the stack. This
                // wrapper does not advance the enumerator itself.
                IEnumerator result = SysRequestPurchase.CheckGameServerPayResule(bikOrderNO, productCode, cb);
                translator.PushAny(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Androidcheck_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The order id is read as a 32-bit integer from slot 1.
                int orderID = XLua.LuaDLL.Lua.xlua_tointeger(L, 1);
                Action<enStatusCode> cb = translator.GetDelegate<Action<enStatusCode>>(L, 2);
                SysRequestPurchase.Androidcheck(orderID, cb);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Androidverify_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                string receipt = XLua.LuaDLL.Lua.lua_tostring(L, 1);
                string signature = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                Action<enStatusCode> cb = translator.GetDelegate<Action<enStatusCode>>(L, 3);
                // Androidverify needs a receipt and a signature before the callback, while
                // Iosverify below takes only the receipt, so their callback slots differ: 3 here
                // against 2 there.
                SysRequestPurchase.Androidverify(receipt, signature, cb);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Ioscheck_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Same shape as Androidcheck: an integer order id in slot 1 and the callback in
                // slot 2.
                int orderID = XLua.LuaDLL.Lua.xlua_tointeger(L, 1);
                Action<enStatusCode> cb = translator.GetDelegate<Action<enStatusCode>>(L, 2);
                SysRequestPurchase.Ioscheck(orderID, cb);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Iosverify_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                string receipt = XLua.LuaDLL.Lua.lua_tostring(L, 1);
                Action<enStatusCode> cb = translator.GetDelegate<Action<enStatusCode>>(L, 2);
                SysRequestPurchase.Iosverify(receipt, cb);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
