/*
 * Each method makes a C# call into a call of one Lua function held by this bridge, with one method
 * for each parameter and return signature. Every method takes the environment lock and pushes an
 * error handler. It then pushes the Lua function stored under luaReference and the arguments in
 * parameter order, and runs lua_pcall. A failure is handed to ThrowExceptionFromError; on success
 * the method reads back at most one result with a typed conversion and resets the stack to its
 * height before the call. The stack order is required: handler below function below arguments,
 * because errFunc locates both the handler and the result.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the wrapped Lua function with one argument and one expected result, converted to
        /// ArbeitDialogCoolTime; most methods below repeat this shape and change only the argument
        /// list or the result type.
        /// </summary>
        public ArbeitDialogCoolTime __Gen_Delegate_Imp495(object p0)
        {
            // The lock is held for the whole push, call and pop sequence because all methods here
            // share one Lua stack, and an interleaved call from another thread would shift the
            // indices worked out from errFunc.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // errFunc is the stack index of the error handler. The code treats errFunc - 1 as
                // the stack height before this call and errFunc + 1 as the slot of the function
                // and later of its first result. With an empty stack, errFunc is 1, the function
                // goes to 2 and p0 to 3.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // Pushes the value stored under luaReference above the handler; lua_pcall calls
                // this value next, so it has to be callable from Lua.
                LuaDLL.Lua.lua_getref(L, luaReference);
				// p0 is typed only as object, so PushAny picks its Lua representation from the
				// runtime value.
				translator.PushAny(L, p0);
				
				
                // One argument and exactly one result: Lua pads a missing return with nil and
                // drops extra returns, so slot errFunc + 1 holds a value after any successful
                // call. Passing errFunc makes the pushed handler run on a Lua error.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                // A nonzero status means the call failed; ThrowExceptionFromError is handed
                // errFunc - 1, the same pre-call height the success path resets to.
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_pcall leaves the result in place of the function at errFunc + 1; the
                // translated object is then cast to the declared return type.
                ArbeitDialogCoolTime __gen_ret = (ArbeitDialogCoolTime)translator.GetObject(L, errFunc + 1, typeof(ArbeitDialogCoolTime));
                // Resets the stack to errFunc - 1, which removes both the result and the error
                // handler. With errFunc 1 this is lua_settop(L, 0), leaving the stack exactly as
                // the method found it.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same one-argument, one-result call as the method above; only the conversion target,
        /// ArbeitDialogInJustice, differs.
        /// </summary>
        public ArbeitDialogInJustice __Gen_Delegate_Imp496(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Reads the result before lua_settop below; after the reset, slot errFunc + 1 no
                // longer belongs to this call.
                ArbeitDialogInJustice __gen_ret = (ArbeitDialogInJustice)translator.GetObject(L, errFunc + 1, typeof(ArbeitDialogInJustice));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with four arguments: p0 as any object, two ints and a nullable
        /// int, and converts the single result to ArbeitDialogReward.
        /// </summary>
        public ArbeitDialogReward __Gen_Delegate_Imp497(object p0, int p1, int p2, System.Int32? p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				// p1 and p2 go onto the stack as Lua integers right after p0, so the Lua function
				// receives them as its second and third parameters.
				LuaAPI.xlua_pushinteger(L, p1);
				LuaAPI.xlua_pushinteger(L, p2);
				// p3 is an Int32? and goes through translator.Push rather than xlua_pushinteger,
				// the path this file uses for nullable parameters.
				translator.Push(L, p3);
				
				
                // nargs counts only the arguments, not the function. With errFunc 1, the function
                // sits at 2 and the arguments at 3 to 6. lua_pcall pops all five values and leaves
                // one result at 2.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitDialogReward __gen_ret = (ArbeitDialogReward)translator.GetObject(L, errFunc + 1, typeof(ArbeitDialogReward));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes four objects and an int, and expects one Flux.FSequence back.
        /// </summary>
        public Flux.FSequence __Gen_Delegate_Imp498(object p0, object p1, object p2, object p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				translator.PushAny(L, p3);
				LuaAPI.xlua_pushinteger(L, p4);
				
				
                // Five arguments are pushed above the function, so nargs is 5. A wrong count would
                // make Lua take the function from the wrong slot.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Flux.FSequence __gen_ret = (Flux.FSequence)translator.GetObject(L, errFunc + 1, typeof(Flux.FSequence));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and an int, and converts the one result to the nested type
        /// ArbeitFluxManager.ArbeitFluxFlow.
        /// </summary>
        public ArbeitFluxManager.ArbeitFluxFlow __Gen_Delegate_Imp499(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				
				
                // Two arguments (p0 and p1) and one result: the result replaces the function at
                // errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitFluxManager.ArbeitFluxFlow __gen_ret = (ArbeitFluxManager.ArbeitFluxFlow)translator.GetObject(L, errFunc + 1, typeof(ArbeitFluxManager.ArbeitFluxFlow));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument call whose result is converted to ArbeitInGame.InGameGet.
        /// </summary>
        public ArbeitInGame.InGameGet __Gen_Delegate_Imp500(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitInGame.InGameGet __gen_ret = (ArbeitInGame.InGameGet)translator.GetObject(L, errFunc + 1, typeof(ArbeitInGame.InGameGet));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument call whose result is converted to ArbeitInGameTime.
        /// </summary>
        public ArbeitInGameTime __Gen_Delegate_Imp501(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitInGameTime __gen_ret = (ArbeitInGameTime)translator.GetObject(L, errFunc + 1, typeof(ArbeitInGameTime));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and an int, and hands the Lua return value back as a
        /// System.Collections.IEnumerator through the same GetObject conversion used for the other
        /// reference types.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp502(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The non-generic IEnumerator type is the conversion target, so the caller gets
                // whatever object GetObject produces for that interface.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void variant: passes two objects and two ints and asks for no result.
        /// </summary>
        public void __Gen_Delegate_Imp503(object p0, object p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				LuaAPI.xlua_pushinteger(L, p2);
				LuaAPI.xlua_pushinteger(L, p3);
				
				
                // With nresults 0, lua_pcall discards anything the Lua function returns. Only the
                // handler is left above the old height, and lua_settop(L, errFunc - 1) below
                // removes it.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                // No result is read, so this reset only removes the error handler. Without it,
                // each call would leave one more value on the shared stack.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Void variant with six arguments, where the int sits second, between object parameters.
        /// </summary>
        public void __Gen_Delegate_Imp504(object p0, int p1, object p2, object p3, object p4, object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				// The integer is pushed in its parameter position, between p0 and p2, because Lua
				// receives arguments in stack order.
				LuaAPI.xlua_pushinteger(L, p1);
				translator.PushAny(L, p2);
				translator.PushAny(L, p3);
				translator.PushAny(L, p4);
				translator.PushAny(L, p5);
				
				
                // Six arguments and zero results. With errFunc 1, the function is at 2 and the
                // arguments at 3 to 8, and after the call the stack top is back at 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Single-argument call whose result is converted to ArbeitDataScriptableObject.
        /// </summary>
        public ArbeitDataScriptableObject __Gen_Delegate_Imp505(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitDataScriptableObject __gen_ret = (ArbeitDataScriptableObject)translator.GetObject(L, errFunc + 1, typeof(ArbeitDataScriptableObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument call whose result is converted to the nested type
        /// ArbeitInGameData.InGameDataMaster.
        /// </summary>
        public ArbeitInGameData.InGameDataMaster __Gen_Delegate_Imp506(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitInGameData.InGameDataMaster __gen_ret = (ArbeitInGameData.InGameDataMaster)translator.GetObject(L, errFunc + 1, typeof(ArbeitInGameData.InGameDataMaster));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument call whose result is converted to ArbeitInGameData.InGameDataFlux.
        /// </summary>
        public ArbeitInGameData.InGameDataFlux __Gen_Delegate_Imp507(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitInGameData.InGameDataFlux __gen_ret = (ArbeitInGameData.InGameDataFlux)translator.GetObject(L, errFunc + 1, typeof(ArbeitInGameData.InGameDataFlux));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument call whose result is converted to ArbeitInGameData.SheetSpot.
        /// </summary>
        public ArbeitInGameData.SheetSpot __Gen_Delegate_Imp508(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitInGameData.SheetSpot __gen_ret = (ArbeitInGameData.SheetSpot)translator.GetObject(L, errFunc + 1, typeof(ArbeitInGameData.SheetSpot));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes three objects, a Vector3 and a Quaternion, and expects a UnityEngine.GameObject
        /// back.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp509(object p0, object p1, object p2, UnityEngine.Vector3 p3, UnityEngine.Quaternion p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				// Vector3 and Quaternion use the translator's dedicated push methods for these
				// struct types instead of PushAny; they are the fourth and fifth Lua arguments.
				translator.PushUnityEngineVector3(L, p3);
				translator.PushUnityEngineQuaternion(L, p4);
				
				
                // Five arguments and one result, so the GameObject is read from errFunc + 1 as in
                // the other methods.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument call whose result is converted to ArbeitInGameTapItemEffect.
        /// </summary>
        public ArbeitInGameTapItemEffect __Gen_Delegate_Imp510(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitInGameTapItemEffect __gen_ret = (ArbeitInGameTapItemEffect)translator.GetObject(L, errFunc + 1, typeof(ArbeitInGameTapItemEffect));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes three objects through PushAny and converts the one result to ArbeitTouchScript.
        /// </summary>
        public ArbeitTouchScript __Gen_Delegate_Imp511(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitTouchScript __gen_ret = (ArbeitTouchScript)translator.GetObject(L, errFunc + 1, typeof(ArbeitTouchScript));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a Vector3, and converts the result to ArbeitLifeTimeActiveScript.
        /// </summary>
        public ArbeitLifeTimeActiveScript __Gen_Delegate_Imp512(object p0, UnityEngine.Vector3 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushUnityEngineVector3(L, p1);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitLifeTimeActiveScript __gen_ret = (ArbeitLifeTimeActiveScript)translator.GetObject(L, errFunc + 1, typeof(ArbeitLifeTimeActiveScript));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same result type as the method above, with an extra object pushed after the Vector3;
        /// nargs grows from 2 to 3 to match.
        /// </summary>
        public ArbeitLifeTimeActiveScript __Gen_Delegate_Imp513(object p0, UnityEngine.Vector3 p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushUnityEngineVector3(L, p1);
				translator.PushAny(L, p2);
				
				
                // Three arguments: with errFunc 1, the function is at 2, p0 at 3, the Vector3 at 4
                // and p2 at 5.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitLifeTimeActiveScript __gen_ret = (ArbeitLifeTimeActiveScript)translator.GetObject(L, errFunc + 1, typeof(ArbeitLifeTimeActiveScript));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument call whose result is converted to the nested type ArbeitMain.UI.
        /// </summary>
        public ArbeitMain.UI __Gen_Delegate_Imp514(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitMain.UI __gen_ret = (ArbeitMain.UI)translator.GetObject(L, errFunc + 1, typeof(ArbeitMain.UI));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument call whose result is converted to Comm.Core.Api.Work.End.Response.Root.
        /// </summary>
        public Comm.Core.Api.Work.End.Response.Root __Gen_Delegate_Imp515(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.Work.End.Response.Root __gen_ret = (Comm.Core.Api.Work.End.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Work.End.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void variant: passes an object, a float and an object, and discards any Lua return
        /// value.
        /// </summary>
        public void __Gen_Delegate_Imp516(object p0, float p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				// The float is pushed with lua_pushnumber, the Lua number push, unlike the int
				// parameters elsewhere, which use xlua_pushinteger.
				LuaAPI.lua_pushnumber(L, p1);
				translator.PushAny(L, p2);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an object and three ints, and returns the Lua result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp517(object p0, int p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				LuaAPI.xlua_pushinteger(L, p2);
				LuaAPI.xlua_pushinteger(L, p3);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truthiness, where only nil and false count as false. A
                // Lua return of 0 therefore yields true, and a function that returns nothing
                // yields false because of the nil padding.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and three ints, and returns the Lua result as a C# string.
        /// </summary>
        public string __Gen_Delegate_Imp518(object p0, int p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				LuaAPI.xlua_pushinteger(L, p2);
				LuaAPI.xlua_pushinteger(L, p3);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tostring reads the result slot directly instead of going through the
                // translator, as the bool variant above does with lua_toboolean.
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, an int and a nullable int, and converts the result to
        /// UnityEngine.Texture.
        /// </summary>
        public UnityEngine.Texture __Gen_Delegate_Imp519(object p0, int p1, System.Int32? p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				// The nullable p2 goes through translator.Push as in the ArbeitDialogReward
				// method, while p1 is a plain Lua integer.
				translator.Push(L, p2);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Texture __gen_ret = (UnityEngine.Texture)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Texture));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument call whose result is converted to
        /// Comm.Core.Api.Work.Start.Response.Root.
        /// </summary>
        public Comm.Core.Api.Work.Start.Response.Root __Gen_Delegate_Imp520(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.Work.Start.Response.Root __gen_ret = (Comm.Core.Api.Work.Start.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Work.Start.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument call whose result is converted to Comm.Core.Api.Work.Deck.Response.Root.
        /// </summary>
        public Comm.Core.Api.Work.Deck.Response.Root __Gen_Delegate_Imp521(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.Work.Deck.Response.Root __gen_ret = (Comm.Core.Api.Work.Deck.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Work.Deck.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void variant with four arguments, with the int second; the call asks for zero results.
        /// </summary>
        public void __Gen_Delegate_Imp522(object p0, int p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				translator.PushAny(L, p2);
				translator.PushAny(L, p3);
				
				
                // Four arguments and no results; the following reset only removes the error
                // handler pushed at errFunc.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Single-argument call whose result is converted to an array of ItemEventInfoObject;
        /// GetObject is given the array type itself as the conversion target.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] __Gen_Delegate_Imp523(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] __gen_ret = (Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[])translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument call whose result is converted to ArbeitMapAreaEnvMain.UI.Cloud.
        /// </summary>
        public ArbeitMapAreaEnvMain.UI.Cloud __Gen_Delegate_Imp524(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitMapAreaEnvMain.UI.Cloud __gen_ret = (ArbeitMapAreaEnvMain.UI.Cloud)translator.GetObject(L, errFunc + 1, typeof(ArbeitMapAreaEnvMain.UI.Cloud));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument call whose result is converted to ArbeitMapAreaMain.MobAnimator.
        /// </summary>
        public ArbeitMapAreaMain.MobAnimator __Gen_Delegate_Imp525(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitMapAreaMain.MobAnimator __gen_ret = (ArbeitMapAreaMain.MobAnimator)translator.GetObject(L, errFunc + 1, typeof(ArbeitMapAreaMain.MobAnimator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument call whose result is converted to ArbeitMapAreaMain.AnimatorObject.
        /// </summary>
        public ArbeitMapAreaMain.AnimatorObject __Gen_Delegate_Imp526(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitMapAreaMain.AnimatorObject __gen_ret = (ArbeitMapAreaMain.AnimatorObject)translator.GetObject(L, errFunc + 1, typeof(ArbeitMapAreaMain.AnimatorObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument call whose result is converted to ArbeitMapMainAudience; like every
        /// method here, it leaves the stack at its pre-call height on success.
        /// </summary>
        public ArbeitMapMainAudience __Gen_Delegate_Imp527(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitMapMainAudience __gen_ret = (ArbeitMapMainAudience)translator.GetObject(L, errFunc + 1, typeof(ArbeitMapMainAudience));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
