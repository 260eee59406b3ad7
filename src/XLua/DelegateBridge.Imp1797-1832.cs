/*
 * Lets C# code call one Lua function, held by reference in this bridge, through typed methods.
 * Each method handles a different list of argument types and result type. Every method runs the
 * same steps under the environment's lock: push the error handler stored under errorFuncRef, push
 * the function stored under luaReference, push each argument in parameter order, run lua_pcall,
 * raise an exception on a nonzero status, read any single result, then cut the stack back. The
 * methods share the fields luaEnv, errorFuncRef and luaReference. All stack positions are counted
 * from errFunc, so the methods work however deep the stack already is when they start.
 */
namespace XLua
{
    using System;

    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with one argument and converts its single result to an
        /// array of RankingBorderInfoObject. The steps here are the model for every method below,
        /// which differ only in how arguments are pushed and how the result is read.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[] __Gen_Delegate_Imp1797(object p0)
        {
            // Holds the environment-wide lock for the whole round trip, so two threads can't
            // interleave pushes and pops on the one shared Lua stack. A C# lock is reentrant, so
            // if the Lua function calls back into C# and that code invokes another bridge method
            // on the same thread, that call enters without blocking.
            lock (luaEnv.luaEnvLock)
            {
                // rawL is the native Lua state pointer, and every stack operation below works on
                // it.
                System.IntPtr L = luaEnv.rawL;
                // Pushes the handler kept under errorFuncRef and returns the stack index it landed
                // at. The later arithmetic relies on that index being the new top. Example: if the
                // stack held 5 slots, the handler sits at 6 and errFunc is 6, so errFunc - 1 is
                // the starting height of 5.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                // The translator converts values between C# objects and Lua values, both for
                // pushing arguments and for reading the result.
                ObjectTranslator translator = luaEnv.translator;
                // Puts the Lua function kept under luaReference directly above the handler, at
                // errFunc + 1 (7 in the example). lua_pcall needs the function first, followed by
                // its arguments.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // p0 is typed only as object, so PushAny picks the Lua representation from its
                // runtime type. It lands at errFunc + 2.
                translator.PushAny(L, p0);
                
                // Runs the function with 1 argument and asks for exactly 1 result, with the
                // handler at errFunc as the message handler. Lua pads a missing result with nil
                // and drops extra ones, so the slot read below always exists. On success, that one
                // result replaces the function and its argument, at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                // A nonzero status means the call raised an error, and Lua leaves a single error
                // value where the result would have been. The settop at the end is not reached
                // once the exception is thrown. For that reason the throw is given errFunc - 1,
                // the stack height from before the handler was pushed.
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject converts the value at errFunc + 1 toward the requested array type. The
                // cast then throws InvalidCastException if the returned object is of another type.
                // This read must come before the settop, which discards the slot.
                Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[] __gen_ret = (Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[])translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[]));
                // Drops both the result and the handler, returning the stack to its height before
                // the call. In the example the top goes from 7 back to 5. Without this step each
                // call would leave two slots behind, and the stack would grow on every use.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same one-argument, one-result steps as the method above, with the result converted to a
        /// List of MEventRankingRewardObject through GetObject and a cast.
        /// </summary>
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject> __Gen_Delegate_Imp1798(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // Exactly one result is requested. If the Lua function returns nothing, the slot
                // at errFunc + 1 holds nil rather than some unrelated stack value.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with two untyped arguments and converts its one result to a List
        /// of MEventPointRewardObject.
        /// </summary>
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject> __Gen_Delegate_Imp1799(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // Arguments are pushed in parameter order, so the Lua function receives p0 as its
                // first parameter and p1 as its second.
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                // Example with two arguments, starting from a stack of 5: handler at 6, function
                // at 7, p0 at 8, p1 at 9. After the call the single result is at 7, which is still
                // errFunc + 1. The result slot never depends on how many arguments were pushed.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and reads back a CardSortFilterManager.SortType
        /// value.
        /// </summary>
        public CardSortFilterManager.SortType __Gen_Delegate_Imp1800(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The enum result goes through the translator's Get overload with an out
                // parameter, not GetObject and a cast. The value is copied into __gen_ret before
                // settop removes its slot.
                CardSortFilterManager.SortType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a SortType to the Lua function and expects nothing back.
        /// </summary>
        public void __Gen_Delegate_Imp1801(object p0, CardSortFilterManager.SortType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The enum is pushed through a typed Push overload picked at compile time from
                // p1's declared type, unlike the object parameter, which goes through PushAny.
                translator.Push(L, p1);
                
                // nresults is 0, so on success nothing remains above the handler, and the settop
                // below only removes the handler itself.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes six arguments to the Lua function and expects no result: an object, a SortType, a
        /// FilterType and three more objects.
        /// </summary>
        public void __Gen_Delegate_Imp1802(object p0, CardSortFilterManager.SortType p1, CardSortFilterManager.FilterType p2, object p3, object p4, object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // SortType and FilterType each use their own typed Push overload. The three
                // trailing objects go through PushAny.
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                
                // The count of 6 must match the number of pushes above. With a different count,
                // lua_pcall would treat some other stack slot as the function to call.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an object, an int and a SortType, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp1803(object p0, int p1, CardSortFilterManager.SortType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The int is pushed as a Lua integer by a direct native call, without going
                // through the translator.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.Push(L, p2);
                
                // Three pushed arguments, matched by the count of 3, and a result count of 0.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same shape as the method above but with a FilterType as the third argument. It also
        /// returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp1804(object p0, int p1, CardSortFilterManager.FilterType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.Push(L, p2);
                
                // With no results requested, a successful call leaves the handler on top, at
                // errFunc.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Calls the Lua function with an object and a SortType and returns its result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp1805(object p0, CardSortFilterManager.SortType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tostring reads the slot at errFunc + 1 into a managed string. This has to
                // happen before the settop, because the slot no longer exists after it.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with an object and a SortType and returns its result as an int.
        /// </summary>
        public int __Gen_Delegate_Imp1806(object p0, CardSortFilterManager.SortType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read as an integer with xlua_tointeger, the counterpart of the
                // xlua_pushinteger used for int arguments elsewhere in this class.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Mirrors the string-returning SortType method, but the second argument is a FilterType.
        /// </summary>
        public string __Gen_Delegate_Imp1807(object p0, CardSortFilterManager.FilterType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The string is taken from the result slot before the stack is trimmed, in the
                // same order as the other string reads.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Mirrors the int-returning SortType method, but with a FilterType as the second argument.
        /// </summary>
        public int __Gen_Delegate_Imp1808(object p0, CardSortFilterManager.FilterType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The integer is taken from errFunc + 1, the slot where the function sat before
                // lua_pcall replaced it with the result.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, an int and a UIDialogUIInput.Type to the Lua function, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp1809(object p0, int p1, UIDialogUIInput.Type p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                // The nested Type enum goes through a typed Push overload, the same way as the
                // CardSortFilterManager enums above.
                translator.Push(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Five arguments and no result: an object, an int, a UIDialogUIInput.Type and two more
        /// objects.
        /// </summary>
        public void __Gen_Delegate_Imp1810(object p0, int p1, UIDialogUIInput.Type p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.Push(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                // Starting from height 0: handler at 1, function at 2, arguments at 3 to 7. A
                // successful call leaves only the handler, and settop(0) empties the stack again.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four arguments and no result. Here the int and the Type come after two objects, not
        /// after one.
        /// </summary>
        public void __Gen_Delegate_Imp1811(object p0, object p1, int p2, UIDialogUIInput.Type p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.Push(L, p3);
                
                // The count of 4 matches the two PushAny calls, the integer push and the typed
                // Push above.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an object and a UIDialogUIInput.Type to the Lua function and expects nothing
        /// back.
        /// </summary>
        public void __Gen_Delegate_Imp1812(object p0, UIDialogUIInput.Type p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and returns its result as a UIDragCamera.
        /// </summary>
        public UIDragCamera __Gen_Delegate_Imp1813(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The cast turns a null from GetObject into a null UIDragCamera. An object of
                // another type makes the cast throw.
                UIDragCamera __gen_ret = (UIDragCamera)translator.GetObject(L, errFunc + 1, typeof(UIDragCamera));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and returns a UnityEngine.Bounds.
        /// </summary>
        public UnityEngine.Bounds __Gen_Delegate_Imp1814(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Bounds is a struct, so the result is read through the out-parameter Get
                // overload, like the enum results. There is no GetObject call and no cast here.
                UnityEngine.Bounds __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, a Vector3, a float and two more objects to the Lua function, with no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp1815(object p0, UnityEngine.Vector3 p1, float p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The Vector3 has its own push method on the translator instead of the general
                // Push overloads.
                translator.PushUnityEngineVector3(L, p1);
                // The float is pushed as a plain Lua number, with no translator involved.
                LuaDLL.Lua.lua_pushnumber(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                // Five arguments: p0, the vector, the number, p3 and p4, in that stack order.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and returns its result as an InvGameItem.
        /// </summary>
        public InvGameItem __Gen_Delegate_Imp1816(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                InvGameItem __gen_ret = (InvGameItem)translator.GetObject(L, errFunc + 1, typeof(InvGameItem));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and returns its result as a BMFont.
        /// </summary>
        public BMFont __Gen_Delegate_Imp1817(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BMFont __gen_ret = (BMFont)translator.GetObject(L, errFunc + 1, typeof(BMFont));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and returns its result as a List of BMSymbol.
        /// </summary>
        public System.Collections.Generic.List<BMSymbol> __Gen_Delegate_Imp1818(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The list is whatever GetObject produces for the requested List type. It is cast
                // and held before the stack slot is dropped.
                System.Collections.Generic.List<BMSymbol> __gen_ret = (System.Collections.Generic.List<BMSymbol>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BMSymbol>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and returns its result as a
        /// UnityEngine.Texture2D.
        /// </summary>
        public UnityEngine.Texture2D __Gen_Delegate_Imp1819(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Texture2D __gen_ret = (UnityEngine.Texture2D)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Texture2D));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a UnityEngine.Rect to the Lua function, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp1820(object p0, UnityEngine.Rect p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The Rect is pushed through the Push overload for its declared type.
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and returns its result as a UIFont.
        /// </summary>
        public UIFont __Gen_Delegate_Imp1821(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIFont __gen_ret = (UIFont)translator.GetObject(L, errFunc + 1, typeof(UIFont));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and returns its result as a UnityEngine.Font.
        /// </summary>
        public UnityEngine.Font __Gen_Delegate_Imp1822(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Font __gen_ret = (UnityEngine.Font)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Font));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and reads back a UnityEngine.FontStyle enum
        /// value.
        /// </summary>
        public UnityEngine.FontStyle __Gen_Delegate_Imp1823(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Like the other enum results, FontStyle is read with the out-parameter Get before
                // the settop below.
                UnityEngine.FontStyle __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a FontStyle to the Lua function, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp1824(object p0, UnityEngine.FontStyle p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Calls the Lua function with two objects and a bool and returns a BMSymbol.
        /// </summary>
        public BMSymbol __Gen_Delegate_Imp1825(object p0, object p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The bool is pushed as a Lua boolean with a direct native call.
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BMSymbol __gen_ret = (BMSymbol)translator.GetObject(L, errFunc + 1, typeof(BMSymbol));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with two objects and two ints and returns a BMSymbol.
        /// </summary>
        public BMSymbol __Gen_Delegate_Imp1826(object p0, object p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                // Starting from height 0: handler at 1, function at 2, arguments at 3 to 6. The
                // one result lands at 2, which is errFunc + 1, and settop(0) clears everything
                // afterwards.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BMSymbol __gen_ret = (BMSymbol)translator.GetObject(L, errFunc + 1, typeof(BMSymbol));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, a Matrix4x4 and a bool to the Lua function, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp1827(object p0, UnityEngine.Matrix4x4 p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The matrix goes through the Push overload for Matrix4x4, and the bool after it
                // is pushed natively.
                translator.Push(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and returns a List of UnityEngine.Transform.
        /// </summary>
        public System.Collections.Generic.List<UnityEngine.Transform> __Gen_Delegate_Imp1828(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<UnityEngine.Transform> __gen_ret = (System.Collections.Generic.List<UnityEngine.Transform>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with an object and an int and returns a UnityEngine.Transform.
        /// </summary>
        public UnityEngine.Transform __Gen_Delegate_Imp1829(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                // Two arguments and one result. The result is again found at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and returns a List of InvGameItem.
        /// </summary>
        public System.Collections.Generic.List<InvGameItem> __Gen_Delegate_Imp1830(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<InvGameItem> __gen_ret = (System.Collections.Generic.List<InvGameItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<InvGameItem>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with an object and an int and returns an InvGameItem.
        /// </summary>
        public InvGameItem __Gen_Delegate_Imp1831(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                InvGameItem __gen_ret = (InvGameItem)translator.GetObject(L, errFunc + 1, typeof(InvGameItem));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with an object, an int and another object, and returns an
        /// InvGameItem.
        /// </summary>
        public InvGameItem __Gen_Delegate_Imp1832(object p0, int p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                
                // Three arguments in stack order p0, p1, p2, matching the count of 3, with one
                // result requested.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The item is converted and cast while its slot still exists. The settop that
                // follows then removes the result and the handler together, leaving the stack as
                // it was on entry.
                InvGameItem __gen_ret = (InvGameItem)translator.GetObject(L, errFunc + 1, typeof(InvGameItem));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
