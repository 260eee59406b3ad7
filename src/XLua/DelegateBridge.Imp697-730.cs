/*
 * Forwards typed C# delegate calls into one Lua function, which is held by the reference
 * luaReference. Each method takes the environment lock and pushes an error handler, then the
 * function and its arguments, onto the shared Lua stack. It runs a protected call, turns a Lua
 * error into a C# exception, converts any result back to the declared C# type, and cuts the stack
 * back to its size on entry. Every method shares the same Lua state, translator, handler reference
 * and function reference, so the pushes and the final truncation must stay paired around the
 * handler's slot. The methods differ only in argument count, the pusher used for each argument,
 * the number of results requested and how the result is read.
 */
namespace XLua
{
    using System;
    using UnityEngine;
    using LuaAPI = XLua.LuaDLL.Lua;

    public partial class DelegateBridge : DelegateBridgeBase
    {
		/// <summary>
		/// Calls the referenced Lua function with one argument and returns its single result as a
		/// Comm.Core.Api.Story.Eventopen.Response.Root. The steps here are the template that the
		/// other methods below repeat.
		/// </summary>
		public Comm.Core.Api.Story.Eventopen.Response.Root __Gen_Delegate_Imp697(object p0)
		{
		
            // The raw Lua stack is shared state, so every push, call and read happens under
            // luaEnv.luaEnvLock and calls from different threads cannot interleave. The lock
            // statement also releases the lock when ThrowExceptionFromError throws.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // The code treats errorFunc as the stack slot of the pushed error handler.
                // errorFunc - 1 is the top before this call, and errorFunc + 1 holds the function
                // and later its result. Example: with 3 values already on the stack, the handler
                // sits at 4, the function at 5 and p0 at 6.
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // The function must be pushed before its arguments, because lua_pcall takes the
                // callee from directly below the nargs values it is told to consume.
                LuaAPI.lua_getref(L, luaReference);
                // p0 is declared as object, so it goes through the translator's general PushAny
                // instead of a typed pusher.
                translator.PushAny(L, p0);
                
                
                // nargs 1 and nresults 1 must match what was pushed. Lua pops the function and p0,
                // and on success it leaves exactly one value at errorFunc + 1, padding with nil or
                // dropping extra returns. In the example, lua_pcall(L, 1, 1, 4) replaces slots 5
                // and 6 with one result at 5.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                // A non-zero status means the Lua function raised an error and the handler at
                // errorFunc has run. The exception is raised from errorFunc - 1, the top before
                // this call, so the conversion and lua_settop below are skipped on that path.
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // GetObject reads slot errorFunc + 1 toward the requested type. The explicit cast
                // then throws InvalidCastException if the returned object is not of that type.
                Comm.Core.Api.Story.Eventopen.Response.Root __gen_ret = (Comm.Core.Api.Story.Eventopen.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Story.Eventopen.Response.Root));
                // Truncating to errorFunc - 1 removes the result and the handler together, which
                // returns the stack to its size on entry. In the example, lua_settop(L, 3) drops
                // slots 4 and 5. The C# value was already taken, so nothing after this depends on
                // the Lua slot.
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same one-argument, one-result sequence, returning
		/// Comm.Core.Api.Story.Main.Response.Root. Only the type handed to GetObject and the cast
		/// change.
		/// </summary>
		public Comm.Core.Api.Story.Main.Response.Root __Gen_Delegate_Imp698(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The result slot is errorFunc + 1 however many values lay below the handler,
                // because the index is fixed relative to where the handler landed.
                Comm.Core.Api.Story.Main.Response.Root __gen_ret = (Comm.Core.Api.Story.Main.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Story.Main.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Returns the Lua function's result as Comm.Core.Api.Task.Rookie.Response.Root, using the
		/// same push, protected call, read and truncate steps.
		/// </summary>
		public Comm.Core.Api.Task.Rookie.Response.Root __Gen_Delegate_Imp699(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                // If the Lua function returns nothing, the one requested result is filled with
                // nil, so a successful call still leaves a value at errorFunc + 1 to read.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Task.Rookie.Response.Root __gen_ret = (Comm.Core.Api.Task.Rookie.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Task.Rookie.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Returns the result as Comm.Core.Api.Theater.Start.Response.Root through the same
		/// sequence.
		/// </summary>
		public Comm.Core.Api.Theater.Start.Response.Root __Gen_Delegate_Imp700(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Theater.Start.Response.Root __gen_ret = (Comm.Core.Api.Theater.Start.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Theater.Start.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                // The value is returned from inside the lock block, and the lock is released as
                // control leaves it.
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Returns Comm.Core.Api.Title.Equipment.Response.Root. A failing Lua call reaches the
		/// caller as the exception from ThrowExceptionFromError, never as a returned value.
		/// </summary>
		public Comm.Core.Api.Title.Equipment.Response.Root __Gen_Delegate_Imp701(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Title.Equipment.Response.Root __gen_ret = (Comm.Core.Api.Title.Equipment.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Title.Equipment.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Title.Reward.Response.Root.
		/// </summary>
		public Comm.Core.Api.Title.Reward.Response.Root __Gen_Delegate_Imp702(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Title.Reward.Response.Root __gen_ret = (Comm.Core.Api.Title.Reward.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Title.Reward.Response.Root));
                // Without this truncation, each call would leave its handler and result on the
                // shared stack, so repeated calls would keep growing it.
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Title.Get.Response.Root.
		/// </summary>
		public Comm.Core.Api.Title.Get.Response.Root __Gen_Delegate_Imp703(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // Every method here pushes the function stored under the same luaReference. They
                // differ only in how arguments are pushed and how the result is read.
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Title.Get.Response.Root __gen_ret = (Comm.Core.Api.Title.Get.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Title.Get.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Tipping.Change.Response.Root.
		/// </summary>
		public Comm.Core.Api.Tipping.Change.Response.Root __Gen_Delegate_Imp704(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                // The handler index passed as the last argument stays valid because nothing is
                // pushed below it between load_error_func and this call.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Tipping.Change.Response.Root __gen_ret = (Comm.Core.Api.Tipping.Change.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Tipping.Change.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Transfer.Change.Response.Root.
		/// </summary>
		public Comm.Core.Api.Transfer.Change.Response.Root __Gen_Delegate_Imp705(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // The handler is pushed first so that it sits below the function and argument,
                // where lua_pcall can still reach it after they are consumed.
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Transfer.Change.Response.Root __gen_ret = (Comm.Core.Api.Transfer.Change.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Transfer.Change.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Transfer.Check.Response.Root.
		/// </summary>
		public Comm.Core.Api.Transfer.Check.Response.Root __Gen_Delegate_Imp706(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                // Exactly one argument was pushed after the function, so nargs is 1. A mismatch
                // would make Lua treat the wrong slot as the callee.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Transfer.Check.Response.Root __gen_ret = (Comm.Core.Api.Transfer.Check.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Transfer.Check.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Transfer.Register.Response.Root.
		/// </summary>
		public Comm.Core.Api.Transfer.Register.Response.Root __Gen_Delegate_Imp707(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Transfer.Register.Response.Root __gen_ret = (Comm.Core.Api.Transfer.Register.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Transfer.Register.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Transfer.Snschange.Response.Root.
		/// </summary>
		public Comm.Core.Api.Transfer.Snschange.Response.Root __Gen_Delegate_Imp708(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The read happens before lua_settop, because truncating first would discard the
                // result slot.
                Comm.Core.Api.Transfer.Snschange.Response.Root __gen_ret = (Comm.Core.Api.Transfer.Snschange.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Transfer.Snschange.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Transfer.Snscancel.Response.Root.
		/// </summary>
		public Comm.Core.Api.Transfer.Snscancel.Response.Root __Gen_Delegate_Imp709(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Transfer.Snscancel.Response.Root __gen_ret = (Comm.Core.Api.Transfer.Snscancel.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Transfer.Snsregister.Response.Root.
		/// </summary>
		public Comm.Core.Api.Transfer.Snsregister.Response.Root __Gen_Delegate_Imp710(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Transfer.Snsregister.Response.Root __gen_ret = (Comm.Core.Api.Transfer.Snsregister.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Tutorial.Progress.Response.Root.
		/// </summary>
		public Comm.Core.Api.Tutorial.Progress.Response.Root __Gen_Delegate_Imp711(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Tutorial.Progress.Response.Root __gen_ret = (Comm.Core.Api.Tutorial.Progress.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Tutorial.Progress.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Task.Daily.Response.Root.
		/// </summary>
		public Comm.Core.Api.Task.Daily.Response.Root __Gen_Delegate_Imp712(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Task.Daily.Response.Root __gen_ret = (Comm.Core.Api.Task.Daily.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Task.Daily.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Task.Weekly.Response.Root.
		/// </summary>
		public Comm.Core.Api.Task.Weekly.Response.Root __Gen_Delegate_Imp713(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Task.Weekly.Response.Root __gen_ret = (Comm.Core.Api.Task.Weekly.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Task.Weekly.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Task.Limited.Response.Root.
		/// </summary>
		public Comm.Core.Api.Task.Limited.Response.Root __Gen_Delegate_Imp714(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Task.Limited.Response.Root __gen_ret = (Comm.Core.Api.Task.Limited.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Task.Limited.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Mypage.Eventperformance.Response.Root.
		/// </summary>
		public Comm.Core.Api.Mypage.Eventperformance.Response.Root __Gen_Delegate_Imp715(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Mypage.Eventperformance.Response.Root __gen_ret = (Comm.Core.Api.Mypage.Eventperformance.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Mypage.Eventperformance.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Mypage.Eventranking.Response.Root.
		/// </summary>
		public Comm.Core.Api.Mypage.Eventranking.Response.Root __Gen_Delegate_Imp716(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Mypage.Eventranking.Response.Root __gen_ret = (Comm.Core.Api.Mypage.Eventranking.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Story.Event.Response.Root.
		/// </summary>
		public Comm.Core.Api.Story.Event.Response.Root __Gen_Delegate_Imp717(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Story.Event.Response.Root __gen_ret = (Comm.Core.Api.Story.Event.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Story.Event.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Performance.Retire.Response.Root.
		/// </summary>
		public Comm.Core.Api.Performance.Retire.Response.Root __Gen_Delegate_Imp718(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Performance.Retire.Response.Root __gen_ret = (Comm.Core.Api.Performance.Retire.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Performance.Retire.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Version.Resource.Response.Root.
		/// </summary>
		public Comm.Core.Api.Version.Resource.Response.Root __Gen_Delegate_Imp719(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Version.Resource.Response.Root __gen_ret = (Comm.Core.Api.Version.Resource.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Version.Resource.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Network.Config.Response.Root.
		/// </summary>
		public Comm.Core.Api.Network.Config.Response.Root __Gen_Delegate_Imp720(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Network.Config.Response.Root __gen_ret = (Comm.Core.Api.Network.Config.Response.Root)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Network.Config.Response.Root));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same one-argument template, but the target type is
		/// Comm.Core.Api.Info.Config.Response.Main rather than a Root type. Changing it means
		/// updating both the typeof argument and the cast.
		/// </summary>
		public Comm.Core.Api.Info.Config.Response.Main __Gen_Delegate_Imp721(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Info.Config.Response.Main __gen_ret = (Comm.Core.Api.Info.Config.Response.Main)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Info.Config.Response.Main));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same template for Comm.Core.Api.Info.Low.Response.Main.
		/// </summary>
		public Comm.Core.Api.Info.Low.Response.Main __Gen_Delegate_Imp722(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.Info.Low.Response.Main __gen_ret = (Comm.Core.Api.Info.Low.Response.Main)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.Info.Low.Response.Main));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Same one-argument template, returning Comm.DataStore.FriendBundleData instead of an API
		/// response type.
		/// </summary>
		public Comm.DataStore.FriendBundleData __Gen_Delegate_Imp723(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.DataStore.FriendBundleData __gen_ret = (Comm.DataStore.FriendBundleData)translator.GetObject(L, errorFunc + 1, typeof(Comm.DataStore.FriendBundleData));
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Calls the Lua function with p0 and an enApiType value and expects no result. nresults is
		/// 0, so nothing is read back.
		/// </summary>
		public void __Gen_Delegate_Imp724(object p0, Comm.Api.enApiType p1)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // The enum goes through the translator's dedicated PushCommApienApiType pusher,
                // not the general PushAny used for p0. Argument order on the stack follows the
                // parameter order.
                translator.PushCommApienApiType(L, p1);
                
                
                // Two arguments sit above the function, so nargs is 2. With nresults 0, a
                // successful call leaves the stack at the handler's slot.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // Even with no result, the handler pushed by load_error_func is still on the
                // stack, so truncating to errorFunc - 1 is still needed.
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
            
        }
        
		/// <summary>
		/// Calls the Lua function with three arguments, an object, a Sys.TeamType and a bool, and
		/// discards any return value.
		/// </summary>
		public void __Gen_Delegate_Imp725(object p0, Sys.TeamType p1, bool p2)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // The TeamType value uses the translator's Push overload for its type, so it is
                // pushed as a typed value rather than through PushAny.
                translator.Push(L, p1);
                
                // The bool maps directly to a Lua boolean through the raw API, with no translator
                // step.
                LuaAPI.lua_pushboolean(L, p2);
                
                // nargs 3 counts p0, p1 and p2 in the order they were pushed.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
            
        }
        
		/// <summary>
		/// Calls the Lua function with p0 and a CommonBgManager.BgQuality value and expects no
		/// result.
		/// </summary>
		public void __Gen_Delegate_Imp726(object p0, CommonBgManager.BgQuality p1)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                translator.Push(L, p1);
                
                
                // nargs 2 matches the two pushes above, and nresults 0 means Lua discards whatever
                // the function returns.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
            
        }
        
		/// <summary>
		/// Calls the Lua function with p0 and a Sys.TeamType and returns its single result as a C#
		/// string.
		/// </summary>
		public string __Gen_Delegate_Imp727(object p0, Sys.TeamType p1)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                translator.Push(L, p1);
                
                
                // One result is requested, so after success the return value, or nil, sits at
                // errorFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The result is read as text through lua_tostring instead of the translator. A Lua
                // number is converted to its string form, and other non-string values yield no
                // string.
                string __gen_ret = LuaAPI.lua_tostring(L, errorFunc + 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Calls the Lua function with p0 and returns its result as a CommonButton.State value.
		/// </summary>
		public CommonButton.State __Gen_Delegate_Imp728(object p0)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The result is a value type, so it is filled through the translator's Get
                // overload with an out parameter rather than through GetObject and a cast.
                CommonButton.State __gen_ret;
                // Reads slot errorFunc + 1, the single result that lua_pcall left above the
                // handler.
                translator.Get(L, errorFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
            
        }
        
		/// <summary>
		/// Calls the Lua function with p0, a nullable int and a bool, and expects no result.
		/// </summary>
		public void __Gen_Delegate_Imp729(object p0, System.Nullable<int> p1, bool p2)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // p1 is handed to the translator's Push overload for System.Nullable<int>, and
                // that overload decides what a missing value becomes on the Lua side.
                translator.Push(L, p1);
                
                LuaAPI.lua_pushboolean(L, p2);
                
                // nargs 3 covers p0, p1 and p2. Because nresults is 0, nothing needs reading
                // before the truncation.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
            
        }
        
		/// <summary>
		/// Calls the Lua function with p0 and three bools and expects no result.
		/// </summary>
		public void __Gen_Delegate_Imp730(object p0, bool p1, bool p2, bool p3)
		{
		
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // The three bools are pushed in parameter order, so the Lua function receives them
                // as its second, third and fourth arguments.
                LuaAPI.lua_pushboolean(L, p1);
                
                LuaAPI.lua_pushboolean(L, p2);
                
                LuaAPI.lua_pushboolean(L, p3);
                
                // nargs 4 counts p0 plus the three booleans. A count that did not match the pushes
                // would shift which slot Lua treats as the function.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errorFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // Truncating to errorFunc - 1 removes the handler, the only value left after a
                // successful call that returns no results.
                LuaAPI.lua_settop(L, errorFunc - 1);
            }
            
        }
        
		
		
		
		
    }
}
