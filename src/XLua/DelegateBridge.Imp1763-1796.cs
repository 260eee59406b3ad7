/*
 * Calls a Lua function from C# through typed methods: each method locks the shared Lua
 * environment, pushes an error handler, the function referenced by luaReference and the arguments,
 * then runs lua_pcall and converts the one result, if there is one, to the declared C# return
 * type. All methods share luaEnv's raw state, translator and lock. Each keeps the same order:
 * handler, callee, arguments, protected call, error check, result read, stack reset. The stack
 * returns to its height on entry when the call succeeds, and on failure the pre-call height is
 * passed to ThrowExceptionFromError.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        
        /// <summary>
        /// Calls the wrapped Lua function with three objects and returns its first result as a
        /// UIDialogWebView; the other methods here repeat these steps, so they are explained in
        /// full only here.
        /// </summary>
        public UIDialogWebView __Gen_Delegate_Imp1763(object p0, object p1, object p2)
        {
            // luaEnvLock is held for the whole call so that no other thread can push onto or reset
            // the same Lua stack between the pushes, the call and the final settop; the lock
            // statement releases it even when an exception leaves the block.
            lock (luaEnv.luaEnvLock)
            {
                // The raw state and translator are read inside the lock, so the whole call uses
                // the state that the lock guards.
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                // The handler is pushed first so it sits below the callee, and errFunc is its
                // stack index. For example, with 2 values already on the stack, errFunc is 3, the
                // function goes to 4 and the three arguments to 5 through 7.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                // lua_getref pushes the Lua function held by luaReference; it has to come after
                // the handler and before the arguments, because pcall expects the callee directly
                // below its arguments.
                LuaAPI.lua_getref(L, luaReference);
                // PushAny is used because these parameters are typed only as object.
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                // lua_pcall pops the function and its 3 arguments. Because 1 result is requested,
                // it leaves exactly one value at errFunc + 1 and fills in nil if the Lua function
                // returned nothing. A nonzero code means a Lua error was caught instead.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                // On failure the method raises through ThrowExceptionFromError and passes errFunc
                // - 1, the height the stack had before the handler was pushed; the result read and
                // reset below do not run.
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read from errFunc + 1, where pcall put it; in the example above
                // that is index 4. The cast throws InvalidCastException if the translator gives
                // back an object of another type, and a null value passes as null.
                UIDialogWebView __gen_ret = (UIDialogWebView)translator.GetObject(L, errFunc + 1, typeof(UIDialogWebView));
                // Setting the top to errFunc - 1 drops both the handler and the result, so the
                // stack is back as it was on entry (height 2 in the example). The result has to be
                // converted before this line, because afterwards its slot is gone.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same call path as the previous method, but the middle argument is an int.
        /// </summary>
        public UIDialogWebView __Gen_Delegate_Imp1764(object p0, int p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The int is pushed directly with xlua_pushinteger rather than PushAny, so it
                // reaches Lua as an integer without going through object.
                LuaAPI.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                
                // The count 3 must match the three pushes above; a different number would make
                // pcall take the wrong slot as the function.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIDialogWebView __gen_ret = (UIDialogWebView)translator.GetObject(L, errFunc + 1, typeof(UIDialogWebView));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a UIDialogUIInput from three arguments, the second being an App.UI value.
        /// </summary>
        public UIDialogUIInput __Gen_Delegate_Imp1765(object p0, App.UI p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // App.UI goes through the typed Push overload rather than PushAny, so the overload
                // is chosen at compile time from the declared parameter type.
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Only the first Lua return value is converted; pcall already cut any further
                // values because it was asked for 1.
                UIDialogUIInput __gen_ret = (UIDialogUIInput)translator.GetObject(L, errFunc + 1, typeof(UIDialogUIInput));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four-argument version that returns UIDialogUIInput and starts with an int.
        /// </summary>
        public UIDialogUIInput __Gen_Delegate_Imp1766(int p0, object p1, App.UI p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);
                translator.PushAny(L, p3);
                
                // Four pushes, so 4 is passed. The result still lands at errFunc + 1 whatever the
                // argument count, because pcall removes the function and all arguments before it
                // places the results.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIDialogUIInput __gen_ret = (UIDialogUIInput)translator.GetObject(L, errFunc + 1, typeof(UIDialogUIInput));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a UIDialogSimple from four arguments, the third an App.UI.
        /// </summary>
        public UIDialogSimple __Gen_Delegate_Imp1767(object p0, object p1, App.UI p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);
                translator.PushAny(L, p3);
                
                // The code is checked before any read: on failure the slot at errFunc + 1 holds
                // the handler's output rather than a dialog, so it must not be cast.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIDialogSimple __gen_ret = (UIDialogSimple)translator.GetObject(L, errFunc + 1, typeof(UIDialogSimple));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the base UIDialog type from four arguments, with App.UI in second position.
        /// </summary>
        public UIDialog __Gen_Delegate_Imp1768(object p0, App.UI p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Because the target is UIDialog, an object of any subclass passes this cast.
                UIDialog __gen_ret = (UIDialog)translator.GetObject(L, errFunc + 1, typeof(UIDialog));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a UIDialogContM_ItemInfo from three arguments, with App.UI in the middle.
        /// </summary>
        public UIDialogContM_ItemInfo __Gen_Delegate_Imp1769(object p0, App.UI p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIDialogContM_ItemInfo __gen_ret = (UIDialogContM_ItemInfo)translator.GetObject(L, errFunc + 1, typeof(UIDialogContM_ItemInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Five-argument version that returns UIDialogUIInput; it passes an int, a nested
        /// UIDialogUIInput.Type value, App.UI and two objects.
        /// </summary>
        public UIDialogUIInput __Gen_Delegate_Imp1770(int p0, UIDialogUIInput.Type p1, object p2, App.UI p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                // The nested Type value uses the typed Push overload, like App.UI below it, while
                // the object parameters use PushAny.
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                translator.Push(L, p3);
                translator.PushAny(L, p4);
                
                // Arguments reach Lua in push order, so the Lua function sees p0 as its first
                // parameter and p4 as its fifth.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIDialogUIInput __gen_ret = (UIDialogUIInput)translator.GetObject(L, errFunc + 1, typeof(UIDialogUIInput));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Seven-argument version that returns UIDialogSimple, passing three plain longs, one
        /// long?, two objects and App.UI.
        /// </summary>
        public UIDialogSimple __Gen_Delegate_Imp1771(long p0, long? p1, long p2, long p3, object p4, App.UI p5, object p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                // Plain longs use lua_pushint64, so 64-bit values are pushed in full rather than
                // through xlua_pushinteger, which these methods use only for int parameters.
                LuaAPI.lua_pushint64(L, p0);
                // long? is pushed with translator.Push, unlike the plain longs around it, which go
                // through lua_pushint64.
                translator.Push(L, p1);
                LuaAPI.lua_pushint64(L, p2);
                LuaAPI.lua_pushint64(L, p3);
                translator.PushAny(L, p4);
                translator.Push(L, p5);
                translator.PushAny(L, p6);
                
                // 7 matches the seven pushes from p0 to p6. The one result then sits at errFunc +
                // 1, for example index 4 when 2 values were on the stack before the call.
                int __gen_error = LuaAPI.lua_pcall(L, 7, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIDialogSimple __gen_ret = (UIDialogSimple)translator.GetObject(L, errFunc + 1, typeof(UIDialogSimple));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a UIDialogEventPtReward from four arguments, with App.UI third.
        /// </summary>
        public UIDialogEventPtReward __Gen_Delegate_Imp1772(object p0, object p1, App.UI p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);
                translator.PushAny(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIDialogEventPtReward __gen_ret = (UIDialogEventPtReward)translator.GetObject(L, errFunc + 1, typeof(UIDialogEventPtReward));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a UIDialogRewardList from an int, an object, App.UI and another object.
        /// </summary>
        public UIDialogRewardList __Gen_Delegate_Imp1773(int p0, object p1, App.UI p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);
                translator.PushAny(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIDialogRewardList __gen_ret = (UIDialogRewardList)translator.GetObject(L, errFunc + 1, typeof(UIDialogRewardList));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Maps a UIDialog.Window value to a string by calling the Lua function with that single
        /// argument.
        /// </summary>
        public string __Gen_Delegate_Imp1774(UIDialog.Window p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The string is read directly with lua_tostring at errFunc + 1 instead of through
                // the translator. It must be read before the settop below, which removes that
                // slot.
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same string mapping as the previous method, for a UIDialog.Button value.
        /// </summary>
        public string __Gen_Delegate_Imp1775(UIDialog.Button p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same string mapping, for a UIDialog.Icon value.
        /// </summary>
        public string __Gen_Delegate_Imp1776(UIDialog.Icon p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same string mapping, for a UIDialog.ButtonLabel value; this and the three methods before
        /// it differ only in the type of the pushed parameter.
        /// </summary>
        public string __Gen_Delegate_Imp1777(UIDialog.ButtonLabel p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Nine-argument call with no return value. Each parameter is pushed by the call that fits
        /// its type: PushAny for objects, lua_pushint64 for the long, typed Push for UnitType,
        /// xlua_pushinteger for the int and lua_pushboolean for both bools.
        /// </summary>
        public void __Gen_Delegate_Imp1778(object p0, long p1, UIDialogMemberChange.UnitType p2, int p3, object p4, object p5, bool p6, object p7, bool p8)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushint64(L, p1);
                translator.Push(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                LuaAPI.lua_pushboolean(L, p6);
                translator.PushAny(L, p7);
                LuaAPI.lua_pushboolean(L, p8);
                
                // Zero results are requested, so after a successful call only the handler is left
                // above errFunc - 1, and settop removes it.
                int __gen_error = LuaAPI.lua_pcall(L, 9, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Without this reset, each call would leave the handler on the stack, and repeated
                // calls would keep growing it.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a CardSortFilterManager.SortType chosen by the Lua function from an object, a
        /// UnitType and an int.
        /// </summary>
        public CardSortFilterManager.SortType __Gen_Delegate_Imp1779(object p0, UIDialogMemberChange.UnitType p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                CardSortFilterManager.SortType __gen_ret;
                // The result is an enum value, so the translator's out overload of Get fills
                // __gen_ret instead of GetObject and a cast.
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a CardSortFilterManager.FilterType for one object argument, read with the same
        /// out Get as the SortType method above.
        /// </summary>
        public CardSortFilterManager.FilterType __Gen_Delegate_Imp1780(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                CardSortFilterManager.FilterType __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a FilterType to Lua and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp1781(object p0, CardSortFilterManager.FilterType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                // 2 arguments and 0 results; a Lua error still reaches C# as an exception through
                // the check below.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an object and a UnitType to Lua and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp1782(object p0, UIDialogMemberChange.UnitType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes the same three arguments as the SortType method above but requests 0 results
        /// instead of 1.
        /// </summary>
        public void __Gen_Delegate_Imp1783(object p0, UIDialogMemberChange.UnitType p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a List&lt;long&gt; that the Lua function produces from one object.
        /// </summary>
        public System.Collections.Generic.List<long> __Gen_Delegate_Imp1784(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject converts the Lua value at errFunc + 1 toward List<long>. The cast
                // throws InvalidCastException if the result is another type, and null passes as
                // null.
                System.Collections.Generic.List<long> __gen_ret = (System.Collections.Generic.List<long>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<long>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the previous method, with a bool flag pushed through lua_pushboolean.
        /// </summary>
        public System.Collections.Generic.List<long> __Gen_Delegate_Imp1785(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<long> __gen_ret = (System.Collections.Generic.List<long>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<long>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Nine-argument call without a result: two objects, six ints and a final object.
        /// </summary>
        public void __Gen_Delegate_Imp1786(object p0, object p1, int p2, int p3, int p4, int p5, int p6, int p7, object p8)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                LuaAPI.xlua_pushinteger(L, p6);
                LuaAPI.xlua_pushinteger(L, p7);
                translator.PushAny(L, p8);
                
                // 9 covers p0 through p8. With 2 values on the stack before entry, the function
                // sits at 4 and its arguments at 5 through 13.
                int __gen_error = LuaAPI.lua_pcall(L, 9, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a UIDialogRecoverBase for one object argument.
        /// </summary>
        public UIDialogRecoverBase __Gen_Delegate_Imp1787(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIDialogRecoverBase __gen_ret = (UIDialogRecoverBase)translator.GetObject(L, errFunc + 1, typeof(UIDialogRecoverBase));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the previous method, but the result is cast to UIDialogRecoverSP, so a value of
        /// another type throws at the cast.
        /// </summary>
        public UIDialogRecoverSP __Gen_Delegate_Imp1788(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIDialogRecoverSP __gen_ret = (UIDialogRecoverSP)translator.GetObject(L, errFunc + 1, typeof(UIDialogRecoverSP));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, an int and a Sys.ItemEffectType to Lua and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp1789(object p0, int p1, Sys.ItemEffectType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.Push(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an object and a Sys.RecoverType to Lua and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp1790(object p0, Sys.RecoverType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a UITexture for one object argument.
        /// </summary>
        public UITexture __Gen_Delegate_Imp1791(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UITexture __gen_ret = (UITexture)translator.GetObject(L, errFunc + 1, typeof(UITexture));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Five-argument call without a result; the RewardTab value goes through the typed Push and
        /// the four objects through PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp1792(object p0, UIDialogRewardListScrollMain.RewardTab p1, object p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Five-argument call without a result, with a long pushed by lua_pushint64 and an int?
        /// pushed by translator.Push.
        /// </summary>
        public void __Gen_Delegate_Imp1793(object p0, object p1, long p2, int? p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.lua_pushint64(L, p2);
                translator.Push(L, p3);
                translator.PushAny(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Six-argument call without a result; the plain int uses xlua_pushinteger, while the int?
        /// in fifth position goes through translator.Push.
        /// </summary>
        public void __Gen_Delegate_Imp1794(object p0, object p1, int p2, object p3, int? p4, object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                translator.Push(L, p4);
                translator.PushAny(L, p5);
                
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a long? for one object argument.
        /// </summary>
        public long? __Gen_Delegate_Imp1795(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                long? __gen_ret;
                // Like the enum results above, the long? is filled through the out Get overload
                // rather than through GetObject and a cast.
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a RankingBorderInfoObject for one object argument.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject __Gen_Delegate_Imp1796(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Read with GetObject and a cast like the other reference results, so a value of
                // another type throws InvalidCastException here, before the stack is reset.
                Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject __gen_ret = (Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
