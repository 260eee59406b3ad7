/*
 * Binds PerformanceUnitSelManager for Lua scripts via xLua. __Register puts 14 functions in the
 * instance method table and 7 property readers in the getter table, then installs a no-argument
 * constructor. Each method wrapper first takes the receiver from stack slot 1. It converts the
 * remaining slots into ints, longs, strings, long arrays or delegates, calls the manager and
 * pushes at most one result. IsEventBoost and GetSeasonBadge check the argument count and the Lua
 * type of slot 2 before converting anything. Every wrapper turns a thrown C# exception into a Lua
 * error, and each getter pushes one property value.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state; all data lives on the PerformanceUnitSelManager instance passed in slot 1 of
    /// each call.
    /// </summary>
    public class PerformanceUnitSelManagerWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(PerformanceUnitSelManager);
            // Arguments are 0 metamethods, 14 methods, 7 getters and 0 setters, which presize the
            // tables for the RegisterFunc calls that follow; adding a binding should keep these
            // counts in step.
            Utils.BeginObjectRegister(type, L, translator, 0, 14, 7, 0, -1);
            // Index -3 targets the method table, so Lua invokes these as mgr:CreatePrefab(path),
            // which places mgr in slot 1 and the first real argument in slot 2.
            Utils.RegisterFunc(L, -3, "CreatePrefab", _m_CreatePrefab);
            Utils.RegisterFunc(L, -3, "CreateMasterData", _m_CreateMasterData);
            Utils.RegisterFunc(L, -3, "GetTicket", _m_GetTicket);
            Utils.RegisterFunc(L, -3, "GetPlayConfirmString", _m_GetPlayConfirmString);
            Utils.RegisterFunc(L, -3, "SetPrevCardNoList", _m_SetPrevCardNoList);
            Utils.RegisterFunc(L, -3, "IsEventBoost", _m_IsEventBoost);
            Utils.RegisterFunc(L, -3, "GetSeasonBadge", _m_GetSeasonBadge);
            Utils.RegisterFunc(L, -3, "IsFormal", _m_IsFormal);
            Utils.RegisterFunc(L, -3, "IsAllFormal", _m_IsAllFormal);
            Utils.RegisterFunc(L, -3, "GetIsFormal", _m_GetIsFormal);
            Utils.RegisterFunc(L, -3, "GetOriCastUserCardNoList", _m_GetOriCastUserCardNoList);
            Utils.RegisterFunc(L, -3, "GetUCardObject", _m_GetUCardObject);
            Utils.RegisterFunc(L, -3, "GetCardId", _m_GetCardId);
            Utils.RegisterFunc(L, -3, "ConnectPerformanceStart", _m_ConnectPerformanceStart);
            // Index -2 targets the getter table, so Lua reads these as fields, for example
            // mgr.TicketNum, without a call; no setter is registered for any of the seven.
            Utils.RegisterFunc(L, -2, "PerformanceInfo", _g_get_PerformanceInfo);
            Utils.RegisterFunc(L, -2, "CastItemPrefab", _g_get_CastItemPrefab);
            Utils.RegisterFunc(L, -2, "SynopsisItemPrefab", _g_get_SynopsisItemPrefab);
            Utils.RegisterFunc(L, -2, "CardIconPrefab", _g_get_CardIconPrefab);
            Utils.RegisterFunc(L, -2, "TicketNum", _g_get_TicketNum);
            Utils.RegisterFunc(L, -2, "TicketSpriteType", _g_get_TicketSpriteType);
            Utils.RegisterFunc(L, -2, "TheaterStart", _g_get_TheaterStart);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The class table receives __CreateInstance as its constructor, one class field and no
            // static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Native callback marker so this static method can be passed to the Lua C API in
        /// ahead-of-time compiled builds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a stack holding exactly one value builds a manager; any extra argument
                // falls through to the constructor error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    PerformanceUnitSelManager instance = new PerformanceUnitSelManager();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // luaL_error raises a Lua error, so its returned int is only there to satisfy the
                // C# signature.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to PerformanceUnitSelManager constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_CreatePrefab(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                // Slot 2 is read as a Lua string and passed unchanged as the path.
                string path = LuaAPI.lua_tostring(L, 2);
                self.CreatePrefab(path);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_CreateMasterData(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                // Slots 2 and 3 map in order to CreateMasterData's first and second int
                // parameters, so mgr:CreateMasterData(4, 9) passes first = 4 and second = 9.
                int first = LuaAPI.xlua_tointeger(L, 2);
                int second = LuaAPI.xlua_tointeger(L, 3);
                self.CreateMasterData(first, second);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetTicket(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                int result = self.GetTicket();
                // The int result is pushed as a Lua integer, and the return value 1 tells Lua one
                // result is on the stack.
                LuaAPI.xlua_pushinteger(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetPlayConfirmString(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                string result = self.GetPlayConfirmString();
                // The C# string is pushed as a Lua string value.
                LuaAPI.lua_pushstring(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_SetPrevCardNoList(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                // translator.GetObject converts whatever is in slot 2 into a long[], so a Lua
                // table such as {101, 102} arrives as a two-element array.
                long[] cardNoList = (long[])translator.GetObject(L, 2, typeof(long[]));
                self.SetPrevCardNoList(cardNoList);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_IsEventBoost(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                int argCount = LuaAPI.lua_gettop(L);
                // A valid call has exactly two stack slots, the manager and one id. If slot 2 is a
                // Lua number or an int64 value, it is read as a long and the long overload runs.
                // For example, mgr:IsEventBoost(5) gives argCount 2 with a number type, so
                // IsEventBoost(5L) is called and its bool is pushed.
                if (argCount == 2 && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                {
                    long longArg = LuaAPI.lua_toint64(L, 2);
                    bool result = self.IsEventBoost(longArg);
                    LuaAPI.lua_pushboolean(L, result);
                    return 1;
                }
                if (argCount == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    int intArg = LuaAPI.xlua_tointeger(L, 2);
                    bool result = self.IsEventBoost(intArg);
                    LuaAPI.lua_pushboolean(L, result);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached when neither branch matched, for example when the call passes no id
            // (argCount 1) or passes a string in slot 2.
            return LuaAPI.luaL_error(L, "invalid arguments to PerformanceUnitSelManager.IsEventBoost!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetSeasonBadge(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                int argCount = LuaAPI.lua_gettop(L);
                // Same overload choice as IsEventBoost: two slots with a number or int64 in slot 2
                // go to the long overload of GetSeasonBadge.
                if (argCount == 2 && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                {
                    long longArg = LuaAPI.lua_toint64(L, 2);
                    UICardIcon.SeasonBadge result = self.GetSeasonBadge(longArg);
                    // SeasonBadge is a C# type, so it goes through the translator's Push rather
                    // than a primitive push call.
                    translator.Push(L, result);
                    return 1;
                }
                if (argCount == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    int intArg = LuaAPI.xlua_tointeger(L, 2);
                    UICardIcon.SeasonBadge result = self.GetSeasonBadge(intArg);
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Raised for any other argument count or for a non-numeric slot 2.
            return LuaAPI.luaL_error(L, "invalid arguments to PerformanceUnitSelManager.GetSeasonBadge!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_IsFormal(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                // deckNo comes from slot 2 and evCostKind from slot 3; both are read as int, and
                // swapping them in Lua silently changes the query.
                int deckNo = LuaAPI.xlua_tointeger(L, 2);
                int evCostKind = LuaAPI.xlua_tointeger(L, 3);
                bool result = self.IsFormal(deckNo, evCostKind);
                LuaAPI.lua_pushboolean(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_IsAllFormal(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                // The card numbers in slot 2 are converted to long[] before IsAllFormal runs,
                // which folds them into a single bool.
                long[] userCardNoList = (long[])translator.GetObject(L, 2, typeof(long[]));
                bool result = self.IsAllFormal(userCardNoList);
                LuaAPI.lua_pushboolean(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetIsFormal(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                long[] userCardNoList = (long[])translator.GetObject(L, 2, typeof(long[]));
                // The returned List<bool> goes through the translator, so the Lua side receives
                // the C# list object as produced by Push and not a table built here.
                List<bool> result = self.GetIsFormal(userCardNoList);
                translator.Push(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetOriCastUserCardNoList(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                // Takes no arguments beyond the receiver; the long[] result is pushed through the
                // translator.
                long[] result = self.GetOriCastUserCardNoList();
                translator.Push(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetUCardObject(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                // The user card number is read here as an int, whereas GetCardId below reads its
                // user card number as a long.
                int userCardNo = LuaAPI.xlua_tointeger(L, 2);
                Comm.Core.Api.GenericObjects.User.UCard.UCardObject result = self.GetUCardObject(userCardNo);
                translator.Push(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_GetCardId(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                // lua_toint64 reads slot 2 as a 64-bit value before GetCardId maps it to an int
                // id, which is pushed as a Lua integer.
                long userCardNo = LuaAPI.lua_toint64(L, 2);
                int result = self.GetCardId(userCardNo);
                LuaAPI.xlua_pushinteger(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_ConnectPerformanceStart(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the user card numbers as a long[], slot 3 the response handler and
                // slot 4 the retry handler; Lua must pass them in that order.
                long[] userCardNoList = (long[])translator.GetObject(L, 2, typeof(long[]));
                // The Lua function in slot 3 becomes an Action taking the theater start response,
                // so any result is delivered through this delegate and not as a return value.
                Action<Comm.Core.Api.Theater.Start.Response.Main> callback = translator.GetDelegate<Action<Comm.Core.Api.Theater.Start.Response.Main>>(L, 3);
                // Slot 4 becomes an Action<int>; this wrapper only passes it on to
                // ConnectPerformanceStart and never invokes it.
                Action<int> retry = translator.GetDelegate<Action<int>>(L, 4);
                self.ConnectPerformanceStart(userCardNoList, callback, retry);
                // Zero results are pushed.
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_PerformanceInfo(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                // The property value is pushed through the translator, so object-typed values
                // reach Lua in the form the translator gives them.
                translator.Push(L, self.PerformanceInfo);
            }
            catch (Exception e)
            {
                // A thrown exception returns from here with a Lua error, so the return 1 below
                // runs only after a successful push.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // One value is on the stack, namely the property just pushed.
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_CastItemPrefab(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.CastItemPrefab);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_SynopsisItemPrefab(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.SynopsisItemPrefab);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_CardIconPrefab(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.CardIconPrefab);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_TicketNum(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                // TicketNum is pushed directly as a Lua integer, without the translator.
                LuaAPI.xlua_pushinteger(L, self.TicketNum);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_TicketSpriteType(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                // TicketSpriteType is also pushed as a plain Lua integer.
                LuaAPI.xlua_pushinteger(L, self.TicketSpriteType);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_TheaterStart(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceUnitSelManager self = (PerformanceUnitSelManager)translator.FastGetCSObj(L, 1);
                // TheaterStart goes through the translator like the other non-integer getters, and
                // the getter returns one value.
                translator.Push(L, self.TheaterStart);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
    }
}
