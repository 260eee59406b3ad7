/*
 * Forwards C# delegate calls to a Lua function held by this bridge and converts its results back
 * to C#. Each method takes the environment's lock, pushes the error handler, then the referenced
 * Lua function, then its arguments from left to right onto the shared Lua stack. It calls the
 * function in protected mode and reads any result before cutting the stack back. All methods share
 * luaEnv's raw state, its translator and the two references errorFuncRef and luaReference, so each
 * must leave the stack at the height it found. A Lua error turns into a C# exception through
 * ThrowExceptionFromError before any result is read.
 */
using XLua;
using System.Collections.Generic;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with an object and an int and returns its single result as a
        /// UItemObject. Every stack position below is counted from errFunc, so the method works at
        /// any stack height on entry.
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UItem.UItemObject __Gen_Delegate_Imp1294(object p0, int p1)
        {
            // The lock lets only one call at a time use the single Lua state; without it two
            // threads could interleave pushes and pops and read each other's results.
            lock (luaEnv.luaEnvLock)
            {
                // L is the raw state pointer passed to every native call below, read once under
                // the lock.
                System.IntPtr L = luaEnv.rawL;
                // Pushes the handler found through errorFuncRef and returns its stack index;
                // lua_pcall later uses that index as its message handler, and every other position
                // in this method is relative to it.
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function goes directly above the handler, at errFunc + 1, because lua_pcall
                // expects the callee below its arguments.
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                // PushAny picks the Lua form from p0's runtime type, since the parameter is only
                // typed object.
                translator.PushAny(L, p0);
                // The int is pushed as a Lua integer directly, without the translator.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                // Two arguments, one result. Example: with 3 slots on entry, the handler is at 4,
                // the function at 5 and the arguments at 6 and 7; after the call those three are
                // replaced by one result at 5, which is errFunc + 1. If Lua returns nothing,
                // lua_pcall pads the slot with nil; extra return values are dropped.
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    // A non-zero status means the call failed; errFunc - 1, the stack height from
                    // before this method pushed anything, is what the throw receives, and the
                    // result read below is never reached.
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // The result is read at errFunc + 1 and cast to the declared type; it must be
                // taken before lua_settop removes it.
                Comm.Core.Api.GenericObjects.User.UItem.UItemObject result = (Comm.Core.Api.GenericObjects.User.UItem.UItemObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.User.UItem.UItemObject));
                // Cuts the stack back to errFunc - 1, popping both the result and the handler.
                // Skipping this would leave two extra slots on the shared stack after every call.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Four arguments and no result: an object, a NotifyCollectionChangedAction, a second
        /// object and an int.
        /// </summary>
        public void __Gen_Delegate_Imp1295(object p0, PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction p1, object p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The enum value uses a pusher specific to this enum type instead of PushAny; the
                // push order must match the Lua function's parameter order.
                translator.PushPlatformSupportCollectionsSpecializedNotifyCollectionChangedAction(L, p1);
                translator.PushAny(L, p2);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
                // The function sits at errFunc + 1 and the four arguments at errFunc + 2 through
                // errFunc + 5; lua_pcall consumes all of them.
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // With no results requested, a successful call leaves only the handler at errFunc,
                // which this removes.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Same form as the four-argument variant with a second object and a second int added,
        /// giving six arguments and no result.
        /// </summary>
        public void __Gen_Delegate_Imp1296(object p0, PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction p1, object p2, object p3, int p4, int p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushPlatformSupportCollectionsSpecializedNotifyCollectionChangedAction(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p4);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p5);
                // nargs must equal the number of values pushed after the function, here 6; a
                // mismatch would make lua_pcall treat one of the pushed values as the callee.
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Takes one object and returns the Lua result converted to a
        /// NotifyCollectionChangedAction.
        /// </summary>
        public PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction __Gen_Delegate_Imp1297(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction result;
                // Unlike the methods that return objects, this one fills the enum through
                // translator.Get with an out parameter instead of GetObject and a cast.
                translator.Get(L, errFunc + 1, out result);
                // result is already a C# value, so dropping the Lua slot here does not affect it.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Two arguments and no result: an object and the collection-change action.
        /// </summary>
        public void __Gen_Delegate_Imp1298(object p0, PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushPlatformSupportCollectionsSpecializedNotifyCollectionChangedAction(L, p1);
                // With 2 arguments and 0 results, a successful call leaves the stack top at
                // errFunc.
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Three arguments (an object, the action and an object); nothing is returned to C#.
        /// </summary>
        public void __Gen_Delegate_Imp1299(object p0, PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushPlatformSupportCollectionsSpecializedNotifyCollectionChangedAction(L, p1);
                translator.PushAny(L, p2);
                // lua_pcall catches errors raised inside the Lua function and reports them as a
                // non-zero status, so they do not unwind through this C# frame.
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Four arguments: two objects follow the action, and there is no result.
        /// </summary>
        public void __Gen_Delegate_Imp1300(object p0, PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushPlatformSupportCollectionsSpecializedNotifyCollectionChangedAction(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                // The four pushes after lua_getref match the 4 passed here.
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Five arguments: the action, two objects after it and one int at the end.
        /// </summary>
        public void __Gen_Delegate_Imp1301(object p0, PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction p1, object p2, object p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushPlatformSupportCollectionsSpecializedNotifyCollectionChangedAction(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p4);
                // 5 counts the pushes after lua_getref: p0, p1, p2, p3 and p4.
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Five arguments again, but here one object and two ints follow the action; the count
        /// passed to lua_pcall depends only on how many values are pushed, not on their types.
        /// </summary>
        public void __Gen_Delegate_Imp1302(object p0, PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction p1, object p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushPlatformSupportCollectionsSpecializedNotifyCollectionChangedAction(L, p1);
                translator.PushAny(L, p2);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p3);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p4);
                // Arguments occupy errFunc + 2 through errFunc + 6; no result is requested.
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with no arguments and returns its result as a 64-bit integer.
        /// </summary>
        public long __Gen_Delegate_Imp1303()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // No translator is fetched, because neither an argument nor the result needs
                // object conversion.
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                // Zero arguments and one result, so the result replaces the function at errFunc +
                // 1.
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // lua_toint64 reads the slot directly as a long, with no translator involved.
                long result = XLua.LuaDLL.Lua.lua_toint64(L, errFunc + 1);
                // The value is copied into result first, so truncating the stack here is safe for
                // the return.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes two objects and returns the result cast to PresentDialogBase.
        /// </summary>
        public PresentDialogBase __Gen_Delegate_Imp1304(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // GetObject is given the target type to convert to; the explicit cast then fails
                // at run time if the returned object is not compatible with PresentDialogBase.
                PresentDialogBase result = (PresentDialogBase)translator.GetObject(L, errFunc + 1, typeof(PresentDialogBase));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Same two-object call as the method above, but the result is converted to
        /// PresentDialogBaseMove.
        /// </summary>
        public PresentDialogBaseMove __Gen_Delegate_Imp1305(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PresentDialogBaseMove result = (PresentDialogBaseMove)translator.GetObject(L, errFunc + 1, typeof(PresentDialogBaseMove));
                // The stack returns to its height on entry whether the Lua result was an object or
                // nil.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Two-object call returning PresentDialogExpired; a one-object method with the same return
        /// type follows further down.
        /// </summary>
        public PresentDialogExpired __Gen_Delegate_Imp1306(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PresentDialogExpired result = (PresentDialogExpired)translator.GetObject(L, errFunc + 1, typeof(PresentDialogExpired));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One object in, one PresentDialogLimitAll out.
        /// </summary>
        public PresentDialogLimitAll __Gen_Delegate_Imp1307(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // With a single argument, the function is at errFunc + 1 and p0 at errFunc + 2;
                // after the call only the result remains above the handler.
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PresentDialogLimitAll result = (PresentDialogLimitAll)translator.GetObject(L, errFunc + 1, typeof(PresentDialogLimitAll));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-object call whose result is converted to PresentDialogLimitDiamond.
        /// </summary>
        public PresentDialogLimitDiamond __Gen_Delegate_Imp1308(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // The order matters: once the stack is truncated, index errFunc + 1 no longer
                // holds the result.
                PresentDialogLimitDiamond result = (PresentDialogLimitDiamond)translator.GetObject(L, errFunc + 1, typeof(PresentDialogLimitDiamond));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-object call returning PresentDialogLimitFriendPoint.
        /// </summary>
        public PresentDialogLimitFriendPoint __Gen_Delegate_Imp1309(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    // If this throws, the lua_settop below is not reached; errFunc - 1, the stack
                    // height from before the call, is what it is given.
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PresentDialogLimitFriendPoint result = (PresentDialogLimitFriendPoint)translator.GetObject(L, errFunc + 1, typeof(PresentDialogLimitFriendPoint));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-object call returning PresentDialogLimitCard.
        /// </summary>
        public PresentDialogLimitCard __Gen_Delegate_Imp1310(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PresentDialogLimitCard result = (PresentDialogLimitCard)translator.GetObject(L, errFunc + 1, typeof(PresentDialogLimitCard));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-object call returning PresentDialogLimitCardStock.
        /// </summary>
        public PresentDialogLimitCardStock __Gen_Delegate_Imp1311(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PresentDialogLimitCardStock result = (PresentDialogLimitCardStock)translator.GetObject(L, errFunc + 1, typeof(PresentDialogLimitCardStock));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-object method returning PresentDialogExpired, unlike the two-object method above
        /// with the same result type.
        /// </summary>
        public PresentDialogExpired __Gen_Delegate_Imp1312(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PresentDialogExpired result = (PresentDialogExpired)translator.GetObject(L, errFunc + 1, typeof(PresentDialogExpired));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-object call returning PresentDialogRewardGet; a two-object method with this result
        /// type appears further down.
        /// </summary>
        public PresentDialogRewardGet __Gen_Delegate_Imp1313(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PresentDialogRewardGet result = (PresentDialogRewardGet)translator.GetObject(L, errFunc + 1, typeof(PresentDialogRewardGet));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-object call returning PresentDialogRewardAll.
        /// </summary>
        public PresentDialogRewardAll __Gen_Delegate_Imp1314(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PresentDialogRewardAll result = (PresentDialogRewardAll)translator.GetObject(L, errFunc + 1, typeof(PresentDialogRewardAll));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Two objects followed by two nested enum values: four arguments and no result.
        /// </summary>
        public void __Gen_Delegate_Imp1315(object p0, object p1, PresentItemManager.FilterType.TypeTerm.Type p2, PresentItemManager.FilterType.TypeKind.Type p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The enum arguments go through translator.Push rather than PushAny, in the same
                // order as the parameters.
                translator.Push(L, p2);
                translator.Push(L, p3);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Three arguments (two objects and one TypeKind value); nothing is returned.
        /// </summary>
        public void __Gen_Delegate_Imp1316(object p0, object p1, PresentItemManager.FilterType.TypeKind.Type p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The single enum goes last, at errFunc + 4, after the two objects.
                translator.Push(L, p2);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Two-object counterpart of the one-object PresentDialogRewardAll call above.
        /// </summary>
        public PresentDialogRewardAll __Gen_Delegate_Imp1317(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PresentDialogRewardAll result = (PresentDialogRewardAll)translator.GetObject(L, errFunc + 1, typeof(PresentDialogRewardAll));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Two-object counterpart of the one-object PresentDialogRewardGet call above.
        /// </summary>
        public PresentDialogRewardGet __Gen_Delegate_Imp1318(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PresentDialogRewardGet result = (PresentDialogRewardGet)translator.GetObject(L, errFunc + 1, typeof(PresentDialogRewardGet));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One object in, and the result is converted to PresentItemMain.PresentData.
        /// </summary>
        public PresentItemMain.PresentData __Gen_Delegate_Imp1319(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PresentItemMain.PresentData result = (PresentItemMain.PresentData)translator.GetObject(L, errFunc + 1, typeof(PresentItemMain.PresentData));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One object in, and the result is converted to PresentItemManager.ListTypeData.
        /// </summary>
        public PresentItemManager.ListTypeData __Gen_Delegate_Imp1320(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PresentItemManager.ListTypeData result = (PresentItemManager.ListTypeData)translator.GetObject(L, errFunc + 1, typeof(PresentItemManager.ListTypeData));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns PresentItemManager.ListType through translator.Get with an explicit type
        /// argument, instead of GetObject and a cast.
        /// </summary>
        public PresentItemManager.ListType __Gen_Delegate_Imp1321(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PresentItemManager.ListType result;
                // The out parameter receives the converted value, and the Lua slot is dropped
                // right after.
                translator.Get<PresentItemManager.ListType>(L, errFunc + 1, out result);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One object in, and the result is converted to PresentItemManager.FilterDataManager.
        /// </summary>
        public PresentItemManager.FilterDataManager __Gen_Delegate_Imp1322(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PresentItemManager.FilterDataManager result = (PresentItemManager.FilterDataManager)translator.GetObject(L, errFunc + 1, typeof(PresentItemManager.FilterDataManager));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes six objects and returns the result as a non-generic IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp1323(object p0, object p1, object p2, object p3, object p4, object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                // The six arguments sit at errFunc + 2 through errFunc + 7; lua_pcall collapses
                // them and the function into one result at errFunc + 1.
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                System.Collections.IEnumerator result = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Eight-object form of the IEnumerator call above.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp1324(object p0, object p1, object p2, object p3, object p4, object p5, object p6, object p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                translator.PushAny(L, p7);
                // With eight arguments, the stack grows by ten slots before the call: the handler,
                // the function and eight values.
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 8, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                System.Collections.IEnumerator result = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One object and two nested enum values, pushed with translator.Push; no result.
        /// </summary>
        public void __Gen_Delegate_Imp1325(object p0, PresentItemManager.FilterType.TypeTerm.Type p1, PresentItemManager.FilterType.TypeKind.Type p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                // Three values follow the function, matching the 3 given here.
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Passes an object and an int and gets back a long array.
        /// </summary>
        public long[] __Gen_Delegate_Imp1326(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The int goes in as a plain Lua integer at errFunc + 3.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // The array comes back through GetObject with typeof(long[]) and a cast.
                long[] result = (long[])translator.GetObject(L, errFunc + 1, typeof(long[]));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes an object, a DateTime and another object, and returns PresentItemMain.DateData.
        /// </summary>
        public PresentItemMain.DateData __Gen_Delegate_Imp1327(object p0, System.DateTime p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The DateTime goes through translator.Push rather than PushAny.
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PresentItemMain.DateData result = (PresentItemMain.DateData)translator.GetObject(L, errFunc + 1, typeof(PresentItemMain.DateData));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Pushes an object, an int and an object in that order, and returns
        /// PresentItemMain.PresentData like the one-object call above.
        /// </summary>
        public PresentItemMain.PresentData __Gen_Delegate_Imp1328(object p0, int p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                // Three arguments and one result; the result at errFunc + 1 is converted before
                // the stack is cut back to errFunc - 1.
                int error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PresentItemMain.PresentData result = (PresentItemMain.PresentData)translator.GetObject(L, errFunc + 1, typeof(PresentItemMain.PresentData));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }
    }
}
