/*
 * Each method calls one Lua function, the one held in the registry under luaReference, as a typed
 * C# method with fixed parameters and return type. Every method runs the same sequence under
 * luaEnv.luaEnvLock: push the error handler named by errorFuncRef, push the function and then its
 * arguments in declared order, run lua_pcall with that handler, and turn a nonzero status into a
 * C# exception through luaEnv.ThrowExceptionFromError. It then reads any result from the slot the
 * function occupied and cuts the stack back to its height before the handler was pushed.
 * Parameters typed object go through translator.PushAny; typed parameters such as Sys.KameponBox,
 * Sys.AttrType, int?, uint? and DateTime go through translator.Push; int, uint and bool use direct
 * LuaAPI pushes. The methods differ only in arity, in how each argument is pushed, and in how the
 * single result, if any, is read back.
 */
using System;
using System.Collections.Generic;
using XLua;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with p0 and converts its one return value to
        /// UnityEngine.MonoBehaviour. The stack steps explained here repeat in every method below,
        /// with the same offsets from oldTop.
        /// </summary>
        public UnityEngine.MonoBehaviour __Gen_Delegate_Imp908(object p0)
        {
            // The lock is held from the first push to the final stack reset, so no other thread
            // can push onto or pop from the shared state rawL partway through a call. A Lua state
            // cannot be driven from two threads at once.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // load_error_func pushes the error handler and returns the new top, which is the
                // handler's own index; lua_pcall below takes this as its message-handler index.
                // Example: with 3 slots in use, the handler lands at 4 and oldTop is 4.
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // The target function is fetched from the registry by luaReference and lands at
                // oldTop + 1. That is the slot where lua_pcall leaves the first result, so the
                // later read at oldTop + 1 depends on nothing being pushed between the handler and
                // this function.
                LuaAPI.lua_getref(L, luaReference);
                // Because p0 is typed object, PushAny picks the Lua representation from the
                // runtime value rather than from a declared type.
                translator.PushAny(L, p0);
                
                // One argument and one expected result. lua_pcall pops the function and argument
                // and adjusts the return values to exactly one, padding with nil or dropping
                // extras. In the example, function at 5 and argument at 6 become a single result
                // at 5.
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                // A nonzero status means the Lua function or the handler failed. The handler's
                // output then sits above the handler instead of a result. ThrowExceptionFromError
                // receives oldTop - 1, the stack height before the handler was pushed.
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                // The result must be read before lua_settop below, because that call removes the
                // slot. The explicit cast throws InvalidCastException if GetObject hands back a
                // non-null object of another type.
                UnityEngine.MonoBehaviour __gen_ret = (UnityEngine.MonoBehaviour)translator.GetObject(L, oldTop + 1, typeof(UnityEngine.MonoBehaviour));
                // Setting the top to oldTop - 1 drops the result and the handler together,
                // returning the stack to its height before load_error_func. In the example it goes
                // from 5 back to 3.
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same one-argument, one-result call as Imp908, but the Lua value is converted to an
        /// EventDelegate.Parameter[] array.
        /// </summary>
        public EventDelegate.Parameter[] __Gen_Delegate_Imp909(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                // The array type is passed to GetObject so it can convert the value at oldTop + 1
                // toward that type before the cast.
                EventDelegate.Parameter[] __gen_ret = (EventDelegate.Parameter[])translator.GetObject(L, oldTop + 1, typeof(EventDelegate.Parameter[]));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes two object arguments and returns an EventDelegate. The Lua function receives p0 as
        /// its first parameter and p1 as its second, matching the push order.
        /// </summary>
        public EventDelegate __Gen_Delegate_Imp910(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                // nargs must equal the number of values pushed after the function, because
                // lua_pcall finds the function nargs + 1 slots below the top. Here that is 2, so
                // with oldTop 4 the function is at 5 and the arguments are at 6 and 7.
                var __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                EventDelegate __gen_ret = (EventDelegate)translator.GetObject(L, oldTop + 1, typeof(EventDelegate));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Like Imp910 with a third, boolean argument.
        /// </summary>
        public EventDelegate __Gen_Delegate_Imp911(object p0, object p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // bool goes straight onto the stack as a Lua boolean, without the translator.
                LuaAPI.lua_pushboolean(L, p2);
                
                // Three arguments now sit above the function. With oldTop 4, the function is at 5
                // and the arguments at 6 to 8, and the single result still comes back at 5.
                var __gen_error = LuaAPI.lua_pcall(L, 3, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                EventDelegate __gen_ret = (EventDelegate)translator.GetObject(L, oldTop + 1, typeof(EventDelegate));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and two ints and expects the Lua function to return something
        /// convertible to System.Collections.IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp912(object p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Both int parameters are pushed as Lua integers through xlua_pushinteger, not
                // through the translator.
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                var __gen_error = LuaAPI.lua_pcall(L, 3, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                // The enumerator comes back through the same GetObject path and cast as any other
                // reference type.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, oldTop + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with an object and a Sys.KameponBox and expects nothing back.
        /// </summary>
        public void __Gen_Delegate_Imp913(object p0, Sys.KameponBox p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // p1 uses translator.Push with its declared type Sys.KameponBox, so the overload
                // is chosen from the parameter type rather than the runtime value as PushAny does.
                translator.Push(L, p1);
                
                // nresults is 0, so lua_pcall discards whatever the Lua function returns and
                // nothing remains above the handler on success.
                var __gen_error = LuaAPI.lua_pcall(L, 2, 0, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                // With no result on the stack, this only removes the error handler. With oldTop 4
                // the top goes from 4 to 3.
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Four arguments, in order: two objects, a Sys.KameponBox and an int. No return value.
        /// </summary>
        public void __Gen_Delegate_Imp914(object p0, object p1, Sys.KameponBox p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                
                // With oldTop 4, the function is at 5 and the arguments at 6 to 9; nargs 4 must
                // match those four pushes.
                var __gen_error = LuaAPI.lua_pcall(L, 4, 0, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Object, Sys.KameponBox and bool, with no return value.
        /// </summary>
        public void __Gen_Delegate_Imp915(object p0, Sys.KameponBox p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                
                // Three arguments, zero results. Return values from the Lua side are dropped by
                // lua_pcall.
                var __gen_error = LuaAPI.lua_pcall(L, 3, 0, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Object, Sys.KameponBox and int, with no return value.
        /// </summary>
        public void __Gen_Delegate_Imp916(object p0, Sys.KameponBox p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                // Three arguments, zero results, so only the handler remains to pop afterwards.
                var __gen_error = LuaAPI.lua_pcall(L, 3, 0, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an object and an int, and converts the one result to
        /// EventGachaResultDialog.ResultItem.
        /// </summary>
        public EventGachaResultDialog.ResultItem __Gen_Delegate_Imp917(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                // Two arguments and one result; the result replaces the function at oldTop + 1.
                var __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                EventGachaResultDialog.ResultItem __gen_ret = (EventGachaResultDialog.ResultItem)translator.GetObject(L, oldTop + 1, typeof(EventGachaResultDialog.ResultItem));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the result is converted to
        /// EventPageCategoryData.StaticMenuTitleBar.
        /// </summary>
        public EventPageCategoryData.StaticMenuTitleBar __Gen_Delegate_Imp918(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                EventPageCategoryData.StaticMenuTitleBar __gen_ret = (EventPageCategoryData.StaticMenuTitleBar)translator.GetObject(L, oldTop + 1, typeof(EventPageCategoryData.StaticMenuTitleBar));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the result is read as a nullable int.
        /// </summary>
        public int? __Gen_Delegate_Imp919(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                // The nullable result is filled by the out overload of translator.Get for int?
                // rather than by GetObject and a cast. It still reads slot oldTop + 1 before the
                // stack is cut.
                int? __gen_ret;translator.Get(L, oldTop + 1, out __gen_ret);
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a nullable uint, and expects no return value.
        /// </summary>
        public void __Gen_Delegate_Imp920(object p0, uint? p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The uint? argument goes through the translator.Push overload for that nullable
                // type.
                translator.Push(L, p1);
                
                var __gen_error = LuaAPI.lua_pcall(L, 2, 0, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// One object argument; the result is read as a nullable uint.
        /// </summary>
        public uint? __Gen_Delegate_Imp921(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                // Same pattern as Imp919: the typed out overload of translator.Get fills the uint?
                // directly from slot oldTop + 1.
                uint? __gen_ret;translator.Get(L, oldTop + 1, out __gen_ret);
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the result is converted to the nested ItemEventInfoObject type
        /// named in the signature.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject __Gen_Delegate_Imp922(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject __gen_ret = (Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject)translator.GetObject(L, oldTop + 1, typeof(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the result is converted to EventPageNextRewardData.
        /// </summary>
        public EventPageNextRewardData __Gen_Delegate_Imp923(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                EventPageNextRewardData __gen_ret = (EventPageNextRewardData)translator.GetObject(L, oldTop + 1, typeof(EventPageNextRewardData));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the result is converted to an AppResourceManager.Request[] array.
        /// </summary>
        public AppResourceManager.Request[] __Gen_Delegate_Imp924(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                AppResourceManager.Request[] __gen_ret = (AppResourceManager.Request[])translator.GetObject(L, oldTop + 1, typeof(AppResourceManager.Request[]));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and converts the result to
        /// List&lt;EventRankingData&gt;.
        /// </summary>
        public System.Collections.Generic.List<EventRankingData> __Gen_Delegate_Imp925()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // Only the function sits above the handler, so nothing follows this push before
                // the call.
                LuaAPI.lua_getref(L, luaReference);
                
                // nargs is 0. With oldTop 4, the function at 5 is replaced by the single result at
                // 5.
                var __gen_error = LuaAPI.lua_pcall(L, 0, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                System.Collections.Generic.List<EventRankingData> __gen_ret = (System.Collections.Generic.List<EventRankingData>)translator.GetObject(L, oldTop + 1, typeof(System.Collections.Generic.List<EventRankingData>));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same return type as Imp925, but passes one object argument first.
        /// </summary>
        public System.Collections.Generic.List<EventRankingData> __Gen_Delegate_Imp926(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                System.Collections.Generic.List<EventRankingData> __gen_ret = (System.Collections.Generic.List<EventRankingData>)translator.GetObject(L, oldTop + 1, typeof(System.Collections.Generic.List<EventRankingData>));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the result is converted to EventRankingDataManager.MyRankData.
        /// </summary>
        public EventRankingDataManager.MyRankData __Gen_Delegate_Imp927(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                EventRankingDataManager.MyRankData __gen_ret = (EventRankingDataManager.MyRankData)translator.GetObject(L, oldTop + 1, typeof(EventRankingDataManager.MyRankData));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the result is converted to EventRankingDataManager.UpdateTimeData.
        /// </summary>
        public EventRankingDataManager.UpdateTimeData __Gen_Delegate_Imp928(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                EventRankingDataManager.UpdateTimeData __gen_ret = (EventRankingDataManager.UpdateTimeData)translator.GetObject(L, oldTop + 1, typeof(EventRankingDataManager.UpdateTimeData));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the result is converted to the
        /// Comm.Core.Api.Mypage.Eventranking.Response.Main type.
        /// </summary>
        public Comm.Core.Api.Mypage.Eventranking.Response.Main __Gen_Delegate_Imp929(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                Comm.Core.Api.Mypage.Eventranking.Response.Main __gen_ret = (Comm.Core.Api.Mypage.Eventranking.Response.Main)translator.GetObject(L, oldTop + 1, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Main));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object and an int go in; the result is converted to UEventObject.
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UEvent.UEventObject __Gen_Delegate_Imp930(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The int is pushed directly as a Lua integer after the object, making it the Lua
                // function's second parameter.
                LuaAPI.xlua_pushinteger(L, p1);
                
                var __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                Comm.Core.Api.GenericObjects.User.UEvent.UEventObject __gen_ret = (Comm.Core.Api.GenericObjects.User.UEvent.UEventObject)translator.GetObject(L, oldTop + 1, typeof(Comm.Core.Api.GenericObjects.User.UEvent.UEventObject));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the result is converted to EventRankingItemManager.EventList.
        /// </summary>
        public EventRankingItemManager.EventList __Gen_Delegate_Imp931(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                EventRankingItemManager.EventList __gen_ret = (EventRankingItemManager.EventList)translator.GetObject(L, oldTop + 1, typeof(EventRankingItemManager.EventList));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object, EventRankingMain.SearchType and object, with no return value.
        /// </summary>
        public void __Gen_Delegate_Imp932(object p0, EventRankingMain.SearchType p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The typed middle argument uses translator.Push, while the object arguments on
                // either side use PushAny. Order still follows the declaration.
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                
                var __gen_error = LuaAPI.lua_pcall(L, 3, 0, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Object, uint, object, object, with no return value.
        /// </summary>
        public void __Gen_Delegate_Imp933(object p0, uint p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The uint parameter uses its own push call, xlua_pushuint, instead of the int
                // path used elsewhere in this class.
                LuaAPI.xlua_pushuint(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                
                // Four arguments and zero results; with oldTop 4 the function is at 5 and the
                // arguments at 6 to 9.
                var __gen_error = LuaAPI.lua_pcall(L, 4, 0, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Object and Sys.AttrType, with no return value.
        /// </summary>
        public void __Gen_Delegate_Imp934(object p0, Sys.AttrType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Sys.AttrType is pushed with translator.Push under its declared type.
                translator.Push(L, p1);
                
                var __gen_error = LuaAPI.lua_pcall(L, 2, 0, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Object, int and nullable int, with no return value.
        /// </summary>
        public void __Gen_Delegate_Imp935(object p0, int p1, int? p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                // Unlike p1, the int? is not pushed with xlua_pushinteger but goes through
                // translator.Push under its nullable type.
                translator.Push(L, p2);
                
                var __gen_error = LuaAPI.lua_pcall(L, 3, 0, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Five arguments (object, UIDialog.Icon, then three objects), with no return value.
        /// </summary>
        public void __Gen_Delegate_Imp936(object p0, UIDialog.Icon p1, object p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                // With oldTop 4, the function is at 5 and the five arguments at 6 to 10. lua_pcall
                // clears all six slots, leaving only the handler for lua_settop to remove.
                var __gen_error = LuaAPI.lua_pcall(L, 5, 0, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Object, two ints, a nullable int and an object, with no return value.
        /// </summary>
        public void __Gen_Delegate_Imp937(object p0, int p1, int p2, int? p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                // Plain ints and the nullable int take different push paths even though the Lua
                // side sees them as adjacent parameters.
                translator.Push(L, p3);
                translator.PushAny(L, p4);
                
                var __gen_error = LuaAPI.lua_pcall(L, 5, 0, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Object, AppSceneExchange.Exchange_type and bool, with no return value.
        /// </summary>
        public void __Gen_Delegate_Imp938(object p0, AppSceneExchange.Exchange_type p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                
                // Three arguments and zero results.
                var __gen_error = LuaAPI.lua_pcall(L, 3, 0, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                
            }
        }
        
        /// <summary>
        /// Object and AppSceneExchange.Exchange_type go in; the result is converted to
        /// ExchangeScrollView.
        /// </summary>
        public ExchangeScrollView __Gen_Delegate_Imp939(object p0, AppSceneExchange.Exchange_type p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                // Two arguments and one result, read at oldTop + 1 below.
                var __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                ExchangeScrollView __gen_ret = (ExchangeScrollView)translator.GetObject(L, oldTop + 1, typeof(ExchangeScrollView));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same arguments as Imp939; the result is converted to a List&lt;int&gt;.
        /// </summary>
        public System.Collections.Generic.List<int> __Gen_Delegate_Imp940(object p0, AppSceneExchange.Exchange_type p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                var __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                // The list type is passed to GetObject for conversion, then cast.
                System.Collections.Generic.List<int> __gen_ret = (System.Collections.Generic.List<int>)translator.GetObject(L, oldTop + 1, typeof(System.Collections.Generic.List<int>));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the result is read back as AppSceneExchange.Exchange_type.
        /// </summary>
        public AppSceneExchange.Exchange_type __Gen_Delegate_Imp941(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                // Like the nullable reads above, this uses the typed out overload of
                // translator.Get rather than GetObject and a cast.
                AppSceneExchange.Exchange_type __gen_ret;translator.Get(L, oldTop + 1, out __gen_ret);
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a DateTime and reads the result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp942(object p0, DateTime p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // DateTime goes through translator.Push under its declared type.
                translator.Push(L, p1);
                
                var __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                // The string is read straight from slot oldTop + 1 by LuaAPI.lua_tostring without
                // the translator. It has to happen before the lua_settop below removes that slot.
                string __gen_ret = LuaAPI.lua_tostring(L, oldTop + 1);
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and converts the result to
        /// UnityEngine.AndroidJavaClass.
        /// </summary>
        public UnityEngine.AndroidJavaClass __Gen_Delegate_Imp943()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                // nargs 0 and one result, so the function slot at oldTop + 1 is replaced by that
                // result.
                var __gen_error = LuaAPI.lua_pcall(L, 0, 1, oldTop);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(oldTop - 1);
                // Converted and cast like the other reference-type results, before the stack is
                // cut back to oldTop - 1.
                UnityEngine.AndroidJavaClass __gen_ret = (UnityEngine.AndroidJavaClass)translator.GetObject(L, oldTop + 1, typeof(UnityEngine.AndroidJavaClass));
                LuaAPI.lua_settop(L, oldTop - 1);
                return __gen_ret;
            }
        }
        
    }
    
}
