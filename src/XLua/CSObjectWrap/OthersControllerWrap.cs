/*
 * Exposes OthersController to Lua through xLua. It registers three instance method wrappers and a
 * no-argument constructor. Each wrapper finds the state's ObjectTranslator, takes the receiver
 * from stack slot 1 and converts any argument from slot 2. It then calls the C# method and returns
 * zero Lua results. Exceptions are converted into Lua errors carrying the exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class OthersControllerWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(OthersController);
            // The method count of 3 matches OnUpdate, SetNumber and ChangeTicket below; getter and
            // setter counts are zero since no fields are exposed.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnUpdate", _m_OnUpdate);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetNumber", _m_SetNumber);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangeTicket", _m_ChangeTicket);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Construction succeeds only when the stack holds nothing but the class table,
                // that is, a call with no arguments.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    OthersController instance = new OthersController();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached when arguments were supplied, or the stack depth was anything other than 1.
            return LuaAPI.luaL_error(L, "invalid arguments to OthersController constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_OnUpdate(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the instance used in a colon call such as ctrl:OnUpdate(); the cast
                // throws for a different type, and the catch turns that into a Lua error.
                OthersController self = (OthersController)translator.FastGetCSObj(L, 1);
                self.OnUpdate();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SetNumber(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                OthersController self = (OthersController)translator.FastGetCSObj(L, 1);
                // The second Lua argument is converted to an int through xlua_tointeger before
                // SetNumber is called.
                int nCount = LuaAPI.xlua_tointeger(L, 2);
                self.SetNumber(nCount);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_ChangeTicket(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                OthersController self = (OthersController)translator.FastGetCSObj(L, 1);
                CommonHeaderManager.TicketType ticket;
                // The translator's generic Get converts the Lua value in slot 2 into the nested
                // enum type and writes it to the out variable.
                translator.Get<CommonHeaderManager.TicketType>(L, 2, out ticket);
                self.ChangeTicket(ticket);
                return 0;
            }
            catch (Exception e)
            {
                // Covers failures from the conversion and from the call alike, raising them as a
                // single Lua error.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
