/*
 * Exposes Comm.Api.enStatusCode to Lua through xLua. __Register runs once for each Lua state. It
 * first registers the type with no instance members, then opens a class table, stores each of the
 * 51 constants under its C# name followed by __CastFrom, and closes the table. Lua scripts read
 * codes as fields of that table, or convert a raw number or a name with __CastFrom. __CastFrom
 * pushes the matching enum value as its single result and raises a Lua error for anything else.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap {
    /// <summary>
    /// Nothing here keeps state between calls: each static method looks up its translator from the
    /// Lua state it is given.
    /// </summary>
    public class CommApienStatusCodeWrap {
        public CommApienStatusCodeWrap() {
        }

        /// <summary>
        /// The steps run in a fixed order because each Begin call leaves tables on the Lua stack,
        /// and the matching End call consumes them.
        /// </summary>
        public static void __Register(IntPtr L) {
            // This finds the translator bound to this Lua state, which turns the boxed constants
            // below into Lua values.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The type is taken once and passed to every Begin and End call, so they all refer to
            // the same enum.
            Type enumType = typeof(Comm.Api.enStatusCode);

            // All four member counts are 0 because the enum values expose no instance methods,
            // getters or setters here, and the type id argument stays at -1.
            Utils.BeginObjectRegister(enumType, L, translator, 0, 0, 0, 0, -1);
            // No indexer, new-indexer or base hooks are given, so the instance side is closed
            // right after it is opened.
            Utils.EndObjectRegister(enumType, L, translator, null, null, null, null, null);

            // 52 is the 51 constants plus __CastFrom stored below, so keep it equal to the number
            // of stored fields when members change; null passes no constructor, and the two zeros
            // are the static getter and setter counts.
            Utils.BeginClassRegister(enumType, L, null, 52, 0, 0);
            // Each call stores one boxed constant under its C# name in the class table at stack
            // slot -4. Because that slot is counted from the stack top, nothing may be left on the
            // stack between these calls.
            Utils.RegisterObject(L, translator, -4, "Unknown", (object)Comm.Api.enStatusCode.Unknown);
            // OK through ServiceUnavailable carry the standard HTTP status numbers for their
            // names, from 200 to 504.
            Utils.RegisterObject(L, translator, -4, "OK", (object)Comm.Api.enStatusCode.OK);
            Utils.RegisterObject(L, translator, -4, "BadRequest", (object)Comm.Api.enStatusCode.BadRequest);
            Utils.RegisterObject(L, translator, -4, "Forbidden", (object)Comm.Api.enStatusCode.Forbidden);
            Utils.RegisterObject(L, translator, -4, "NotFound", (object)Comm.Api.enStatusCode.NotFound);
            Utils.RegisterObject(L, translator, -4, "Conflict", (object)Comm.Api.enStatusCode.Conflict);
            Utils.RegisterObject(L, translator, -4, "InternalServerError", (object)Comm.Api.enStatusCode.InternalServerError);
            // GatewayTimeout (504) is stored before ServiceUnavailable (503) because the stores
            // follow declaration order; table lookups go by name, so this order does not affect
            // results.
            Utils.RegisterObject(L, translator, -4, "GatewayTimeout", (object)Comm.Api.enStatusCode.GatewayTimeout);
            Utils.RegisterObject(L, translator, -4, "ServiceUnavailable", (object)Comm.Api.enStatusCode.ServiceUnavailable);
            // ChangeAppleJudgeEnv through Updated use values 900 to 913, and Used further down is
            // 980.
            Utils.RegisterObject(L, translator, -4, "ChangeAppleJudgeEnv", (object)Comm.Api.enStatusCode.ChangeAppleJudgeEnv);
            Utils.RegisterObject(L, translator, -4, "SuspendedAccount", (object)Comm.Api.enStatusCode.SuspendedAccount);
            Utils.RegisterObject(L, translator, -4, "RequiredNewestVersion", (object)Comm.Api.enStatusCode.RequiredNewestVersion);
            Utils.RegisterObject(L, translator, -4, "RequiredPlayerInfo", (object)Comm.Api.enStatusCode.RequiredPlayerInfo);
            Utils.RegisterObject(L, translator, -4, "GetNewRevision", (object)Comm.Api.enStatusCode.GetNewRevision);
            Utils.RegisterObject(L, translator, -4, "InPreparation", (object)Comm.Api.enStatusCode.InPreparation);
            Utils.RegisterObject(L, translator, -4, "Closed", (object)Comm.Api.enStatusCode.Closed);
            Utils.RegisterObject(L, translator, -4, "Updated", (object)Comm.Api.enStatusCode.Updated);
            Utils.RegisterObject(L, translator, -4, "Used", (object)Comm.Api.enStatusCode.Used);
            // NotEnough is 400000, the lowest of the six-digit codes; the friend-list codes that
            // follow run from 400100 to 400106.
            Utils.RegisterObject(L, translator, -4, "NotEnough", (object)Comm.Api.enStatusCode.NotEnough);
            Utils.RegisterObject(L, translator, -4, "FullMyFriendList", (object)Comm.Api.enStatusCode.FullMyFriendList);
            Utils.RegisterObject(L, translator, -4, "FullTargetFriendList", (object)Comm.Api.enStatusCode.FullTargetFriendList);
            Utils.RegisterObject(L, translator, -4, "PlayerNotFound", (object)Comm.Api.enStatusCode.PlayerNotFound);
            Utils.RegisterObject(L, translator, -4, "AlreadyFriend", (object)Comm.Api.enStatusCode.AlreadyFriend);
            Utils.RegisterObject(L, translator, -4, "AlreadyFriendRequest", (object)Comm.Api.enStatusCode.AlreadyFriendRequest);
            Utils.RegisterObject(L, translator, -4, "AlreadyNotFriend", (object)Comm.Api.enStatusCode.AlreadyNotFriend);
            Utils.RegisterObject(L, translator, -4, "AlreadyFlagged", (object)Comm.Api.enStatusCode.AlreadyFlagged);
            // ConsumeLimit to NotEnoughCoin use 400200 to 400203, then ContainedNgword to
            // NotEnoughFriendPoint use 401000 to 401002.
            Utils.RegisterObject(L, translator, -4, "ConsumeLimit", (object)Comm.Api.enStatusCode.ConsumeLimit);
            Utils.RegisterObject(L, translator, -4, "UpperLimit", (object)Comm.Api.enStatusCode.UpperLimit);
            Utils.RegisterObject(L, translator, -4, "NotEnoughItem", (object)Comm.Api.enStatusCode.NotEnoughItem);
            Utils.RegisterObject(L, translator, -4, "NotEnoughCoin", (object)Comm.Api.enStatusCode.NotEnoughCoin);
            Utils.RegisterObject(L, translator, -4, "ContainedNgword", (object)Comm.Api.enStatusCode.ContainedNgword);
            Utils.RegisterObject(L, translator, -4, "NotEnoughDiamond", (object)Comm.Api.enStatusCode.NotEnoughDiamond);
            Utils.RegisterObject(L, translator, -4, "NotEnoughFriendPoint", (object)Comm.Api.enStatusCode.NotEnoughFriendPoint);
            // The codes from InvalidReceipt (410300) to CDNWrong (410500) are the highest values
            // in the enum.
            Utils.RegisterObject(L, translator, -4, "InvalidReceipt", (object)Comm.Api.enStatusCode.InvalidReceipt);
            Utils.RegisterObject(L, translator, -4, "InvalidSignature", (object)Comm.Api.enStatusCode.InvalidSignature);
            Utils.RegisterObject(L, translator, -4, "DateChanged", (object)Comm.Api.enStatusCode.DateChanged);
            Utils.RegisterObject(L, translator, -4, "TimeOver", (object)Comm.Api.enStatusCode.TimeOver);
            Utils.RegisterObject(L, translator, -4, "NotEnoughOhineriPoint", (object)Comm.Api.enStatusCode.NotEnoughOhineriPoint);
            Utils.RegisterObject(L, translator, -4, "PurchaseLimit", (object)Comm.Api.enStatusCode.PurchaseLimit);
            Utils.RegisterObject(L, translator, -4, "CDNWrong", (object)Comm.Api.enStatusCode.CDNWrong);
            // PhysicalError is -110000, and every constant from here on is negative, running down
            // to CanNotConnectNetwork at -110200.
            Utils.RegisterObject(L, translator, -4, "PhysicalError", (object)Comm.Api.enStatusCode.PhysicalError);
            Utils.RegisterObject(L, translator, -4, "PhysicalError_RequestProcessingSuccessButError", (object)Comm.Api.enStatusCode.PhysicalError_RequestProcessingSuccessButError);
            Utils.RegisterObject(L, translator, -4, "PhysicalError_UnexpectedError", (object)Comm.Api.enStatusCode.PhysicalError_UnexpectedError);
            Utils.RegisterObject(L, translator, -4, "PhysicalError_RequestAborted", (object)Comm.Api.enStatusCode.PhysicalError_RequestAborted);
            Utils.RegisterObject(L, translator, -4, "PhysicalError_ConnectionTimedOut", (object)Comm.Api.enStatusCode.PhysicalError_ConnectionTimedOut);
            Utils.RegisterObject(L, translator, -4, "PhysicalError_RequestProcessingTimedOut", (object)Comm.Api.enStatusCode.PhysicalError_RequestProcessingTimedOut);
            Utils.RegisterObject(L, translator, -4, "PhysicalError_RequestAbortedForced", (object)Comm.Api.enStatusCode.PhysicalError_RequestAbortedForced);
            // PhysicalError_RequestIdDifferenceSmall (-110105) and the two codes after it continue
            // the same -1101xx run, although those two lack the PhysicalError prefix in their
            // names.
            Utils.RegisterObject(L, translator, -4, "PhysicalError_RequestIdDifferenceSmall", (object)Comm.Api.enStatusCode.PhysicalError_RequestIdDifferenceSmall);
            Utils.RegisterObject(L, translator, -4, "ResponseBodyUncompressError", (object)Comm.Api.enStatusCode.ResponseBodyUncompressError);
            Utils.RegisterObject(L, translator, -4, "ClientParseError", (object)Comm.Api.enStatusCode.ClientParseError);
            // CanNotConnectNetwork (-110200) is the most negative value and the last constant
            // stored.
            Utils.RegisterObject(L, translator, -4, "CanNotConnectNetwork", (object)Comm.Api.enStatusCode.CanNotConnectNetwork);
            // __CastFrom is stored in the same table as the constants, so Lua calls it as a field
            // of the enum table next to them.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            // This closes the class registration begun above, consuming what BeginClassRegister
            // left on the stack.
            Utils.EndClassRegister(enumType, L, translator);
        }

        /// <summary>
        /// The attribute marks the method as a native callback, so ahead-of-time builds can pass it
        /// to the Lua C library as a function pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L) {
            // Each call looks the translator up again from L, because a static callback carries no
            // state of its own.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is read and extra arguments are ignored; a call with no arguments
            // sees type none and fails the string check below.
            LuaTypes argType = LuaAPI.lua_type(L, 1);

            // Numbers are handled first: 404 yields NotFound, and a number with no named member,
            // such as 401, still yields an enStatusCode because C# enum casts do not check range.
            if (argType == LuaTypes.LUA_TNUMBER) {
                translator.PushCommApienStatusCode(L, (Comm.Api.enStatusCode)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }

            // Anything other than a number or a string, such as nil, a table or a boolean, ends
            // here.
            if (argType != LuaTypes.LUA_TSTRING) {
                // luaL_error raises a Lua error in the calling script, so the returned int exists
                // only because the signature requires one.
                return LuaAPI.luaL_error(L, "invalid lua type for Comm.Api.enStatusCode! Expect number or string, got + " + argType);
            }

            // Names are compared one at a time in declaration order, and each must match exactly.
            // "NotEnoughCoin" yields 400203, and "PhysicalError" matches only that whole name, not
            // its longer variants. "CanNotConnectNetwork" is reached only after 50 failed
            // comparisons, and a string matching none of the 51 names falls to the error at the
            // end of the chain.
            if (LuaAPI.xlua_is_eq_str(L, 1, "Unknown")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.Unknown);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "OK")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.OK);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "BadRequest")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.BadRequest);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "Forbidden")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.Forbidden);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "NotFound")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.NotFound);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "Conflict")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.Conflict);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "InternalServerError")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.InternalServerError);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "GatewayTimeout")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.GatewayTimeout);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "ServiceUnavailable")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.ServiceUnavailable);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "ChangeAppleJudgeEnv")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.ChangeAppleJudgeEnv);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "SuspendedAccount")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.SuspendedAccount);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "RequiredNewestVersion")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.RequiredNewestVersion);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "RequiredPlayerInfo")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.RequiredPlayerInfo);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "GetNewRevision")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.GetNewRevision);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "InPreparation")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.InPreparation);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "Closed")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.Closed);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "Updated")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.Updated);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "Used")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.Used);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "NotEnough")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.NotEnough);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "FullMyFriendList")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.FullMyFriendList);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "FullTargetFriendList")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.FullTargetFriendList);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "PlayerNotFound")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.PlayerNotFound);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "AlreadyFriend")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.AlreadyFriend);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "AlreadyFriendRequest")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.AlreadyFriendRequest);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "AlreadyNotFriend")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.AlreadyNotFriend);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "AlreadyFlagged")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.AlreadyFlagged);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "ConsumeLimit")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.ConsumeLimit);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "UpperLimit")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.UpperLimit);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "NotEnoughItem")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.NotEnoughItem);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "NotEnoughCoin")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.NotEnoughCoin);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "ContainedNgword")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.ContainedNgword);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "NotEnoughDiamond")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.NotEnoughDiamond);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "NotEnoughFriendPoint")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.NotEnoughFriendPoint);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "InvalidReceipt")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.InvalidReceipt);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "InvalidSignature")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.InvalidSignature);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "DateChanged")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.DateChanged);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "TimeOver")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.TimeOver);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "NotEnoughOhineriPoint")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.NotEnoughOhineriPoint);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "PurchaseLimit")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.PurchaseLimit);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "CDNWrong")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.CDNWrong);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "PhysicalError")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.PhysicalError);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "PhysicalError_RequestProcessingSuccessButError")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.PhysicalError_RequestProcessingSuccessButError);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "PhysicalError_UnexpectedError")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.PhysicalError_UnexpectedError);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "PhysicalError_RequestAborted")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.PhysicalError_RequestAborted);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "PhysicalError_ConnectionTimedOut")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.PhysicalError_ConnectionTimedOut);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "PhysicalError_RequestProcessingTimedOut")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.PhysicalError_RequestProcessingTimedOut);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "PhysicalError_RequestAbortedForced")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.PhysicalError_RequestAbortedForced);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "PhysicalError_RequestIdDifferenceSmall")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.PhysicalError_RequestIdDifferenceSmall);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "ResponseBodyUncompressError")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.ResponseBodyUncompressError);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "ClientParseError")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.ClientParseError);
            else if (LuaAPI.xlua_is_eq_str(L, 1, "CanNotConnectNetwork")) translator.PushCommApienStatusCode(L, Comm.Api.enStatusCode.CanNotConnectNetwork);
            else return LuaAPI.luaL_error(L, "invalid string for Comm.Api.enStatusCode!");

            // This is reached only after a successful name match, with one enum value pushed.
            return 1;
        }
    }
}
