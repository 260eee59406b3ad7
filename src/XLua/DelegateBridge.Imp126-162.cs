/*
 * Bridges C# delegate calls into one Lua function held by this bridge. Each method takes the
 * shared Lua state under the environment's lock, then pushes an error handler, the referenced Lua
 * function and the converted arguments, and runs a protected call. Arguments go through the
 * translator, except Int32 and Boolean parameters, which are pushed directly as Lua integers and
 * booleans. A non-zero call status is handed to luaEnv.ThrowExceptionFromError. On success, return
 * values are read from the slots just above the handler and converted back to the C# return type
 * or ref parameter. Every method ends by truncating the stack to its height before the call, so no
 * values are left behind between invocations.
 */
using System;
using System.Collections.Generic;
using UnityEngine.UI;

namespace XLua
{
	using UnityEngine.SceneManagement;
    using static Sys;
	
	public partial class DelegateBridge : DelegateBridgeBase
	{
        
        /// <summary>
        /// Calls the Lua function with three arguments and keeps no result. During the call the
        /// handler is at errFunc, the function at errFunc + 1, and p0 to p2 at errFunc + 2 to
        /// errFunc + 4. lua_pcall pops the function and its three arguments and zero results are
        /// requested, so afterwards the top is back at errFunc.
        /// </summary>
        public void __Gen_Delegate_Imp126(object p0,object p1,object p2)
        {
            // The lock serialises every use of rawL across threads. The Lua state has a single
            // stack, so two interleaved calls would see each other's pushed values and read the
            // wrong slots.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // The handler referenced by errorFuncRef is pushed first, and the index it lands
                // on becomes the reference point for every later offset: errFunc + 1 for results
                // and errFunc - 1 for cleanup. It must therefore be taken before the function and
                // arguments are pushed.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // The wrapped Lua function must sit directly under the arguments, because
                // lua_pcall takes the value nargs + 1 slots below the top as the function to call.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // PushAny chooses a Lua representation from each argument's runtime type, since
                // these parameters are only typed object.
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                // The argument count must equal the number of values pushed after lua_getref,
                // three here. With any other count lua_pcall would treat an argument, or the
                // handler, as the function. Passing errFunc lets the pushed handler run on a Lua
                // error before the stack unwinds.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                // A non-zero status means the Lua function raised an error. That status is handed
                // to ThrowExceptionFromError with errFunc - 1, the stack height from before this
                // call.
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Drops the handler and anything still above it, restoring the height on entry.
                // Without this each call would leave at least one slot behind.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and converts its single result to a
        /// List&lt;string&gt;. With nresults 1, lua_pcall leaves exactly one value at errFunc + 1.
        /// If the Lua function returns nothing, that slot holds nil; if it returns several values,
        /// only the first is kept.
        /// </summary>
        public System.Collections.Generic.List<string> __Gen_Delegate_Imp127(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result must be read before the settop below, which discards it. GetObject
                // converts the value at errFunc + 1 toward the requested type, and the cast then
                // enforces it, so a non-null object of another type makes the cast throw
                // InvalidCastException.
                System.Collections.Generic.List<string> __gen_ret = (System.Collections.Generic.List<string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<string>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same one-argument, one-result call, but the result is read as a string, with no
        /// translator conversion.
        /// </summary>
        public System.String __Gen_Delegate_Imp128(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tostring reads slot errFunc + 1. In Lua a number result is converted in
                // place to its string form, for example 42 becomes "42". Values that are neither
                // strings nor numbers have no string conversion.
                System.String __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object and a nullable int. The nullable goes through translator.Push rather
        /// than xlua_pushinteger, so the translator decides how an absent value reaches Lua.
        /// </summary>
        public void __Gen_Delegate_Imp129(object p0,System.Nullable<System.Int32> p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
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
        /// Five object arguments and no result. p0 lands at errFunc + 2 and p4 at errFunc + 6, and
        /// the count of 5 makes lua_pcall take errFunc + 1 as the function.
        /// </summary>
        public void __Gen_Delegate_Imp130(object p0,object p1,object p2,object p3,object p4)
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
                translator.PushAny(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Nine object arguments pushed in declared order, so Lua receives p0 as its first
        /// parameter and p8 as its ninth. The count of 9 passed to lua_pcall must change together
        /// with any parameter added or removed here.
        /// </summary>
        public void __Gen_Delegate_Imp131(object p0,object p1,object p2,object p3,object p4,object p5,object p6,object p7,object p8)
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
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                translator.PushAny(L, p7);
                translator.PushAny(L, p8);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Converts the single Lua result to the Sys.ProgramType enum using the translator's
        /// generic Get. Get writes into an out variable rather than returning object, so no cast is
        /// involved.
        /// </summary>
        public Sys.ProgramType __Gen_Delegate_Imp132(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Declaration and conversion share one line; Get assigns __gen_ret through out
                // before it is returned, and the read comes before settop pops the slot.
                Sys.ProgramType __gen_ret;translator.Get<Sys.ProgramType>(L,errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The enum argument p1 uses the typed Push overload selected from its static type, unlike
        /// p0, which PushAny handles by runtime type.
        /// </summary>
        public void __Gen_Delegate_Imp133(object p0,Sys.ProgramType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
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
        /// Four object arguments and no result. After a successful lua_pcall only the handler
        /// remains above the entry height, and the final settop removes it.
        /// </summary>
        public void __Gen_Delegate_Imp134(object p0,object p1,object p2,object p3)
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
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Arguments are pushed strictly in parameter order even though they use different push
        /// calls. Reordering these lines would shift every later value into the wrong Lua
        /// parameter.
        /// </summary>
        public void __Gen_Delegate_Imp135(object p0,Sys.ProgramType p1,object p2,object p3,object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same shape as the five-argument enum variant with one object fewer, so lua_pcall is told
        /// 4.
        /// </summary>
        public void __Gen_Delegate_Imp136(object p0,Sys.ProgramType p1,object p2,object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The Int32 argument skips the translator and goes straight to xlua_pushinteger as a Lua
        /// integer.
        /// </summary>
        public void __Gen_Delegate_Imp137(object p0,System.Int32 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Reads the single result through xlua_tointeger. No type check is made on the slot, so
        /// whatever that function makes of a non-integer value, such as nil from a Lua function
        /// returning nothing, is what the caller gets.
        /// </summary>
        public System.Int32 __Gen_Delegate_Imp138(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Int32 __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// p1 and p2 go through xlua_pushinteger while p0, p3 and p4 go through PushAny. All five
        /// count toward lua_pcall's argument count of 5.
        /// </summary>
        public void __Gen_Delegate_Imp139(object p0,System.Int32 p1,System.Int32 p2,object p3,object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four parameters take three different push paths: PushAny for the object, the typed Push
        /// for both the nullable int and the enum, and xlua_pushinteger for the plain int.
        /// </summary>
        public void __Gen_Delegate_Imp140(object p0,System.Nullable<System.Int32> p1,Sys.ProgramType p2,System.Int32 p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Object, enum, object: three pushes matching the count of 3 passed to lua_pcall, with no
        /// result read back.
        /// </summary>
        public void __Gen_Delegate_Imp141(object p0,Sys.ProgramType p1,object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One object followed by two raw integers; the Lua function receives them as its first
        /// three parameters in this order.
        /// </summary>
        public void __Gen_Delegate_Imp142(object p0,System.Int32 p1,System.Int32 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Integer in the middle position: Lua's second parameter is the int, and the third is
        /// whatever PushAny produces for p2.
        /// </summary>
        public void __Gen_Delegate_Imp143(object p0,System.Int32 p1,object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two objects then an integer, three arguments and no result.
        /// </summary>
        public void __Gen_Delegate_Imp144(object p0,object p1,System.Int32 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The AppSceneActing.PopType enum is pushed with the typed Push overload chosen from its
        /// static type.
        /// </summary>
        public void __Gen_Delegate_Imp145(object p0,AppSceneActing.PopType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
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
        /// One object and three raw integers, four arguments in total.
        /// </summary>
        public void __Gen_Delegate_Imp146(object p0,System.Int32 p1,System.Int32 p2,System.Int32 p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The Boolean is pushed with lua_pushboolean, so Lua gets true or false. Lua treats only
        /// nil and false as false, so pushing the bool as an integer would make 0 test as true in
        /// Lua code.
        /// </summary>
        public void __Gen_Delegate_Imp147(object p0,Sys.ProgramType p1,System.Boolean p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Reads the single result as a Lua number and narrows it to float.
        /// </summary>
        public System.Single __Gen_Delegate_Imp148(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tonumber yields a double, and the cast narrows it to float. For example, a
                // Lua result of 0.1 becomes the nearest float, about 0.100000001490116, and a
                // value beyond float range becomes infinity.
                System.Single __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The Direction enum is pushed through a dedicated translator method rather than the
        /// general Push. The third Lua parameter receives whatever representation that method
        /// produces.
        /// </summary>
        public void __Gen_Delegate_Imp149(object p0,object p1,AnimationOrTween.Direction p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAnimationOrTweenDirection(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Five arguments, three of them enums, each with its own dedicated push method, and one
        /// result converted to ActiveAnimation. Requesting one result means a Lua function that
        /// returns nothing leaves nil at errFunc + 1 for GetObject.
        /// </summary>
        public ActiveAnimation __Gen_Delegate_Imp150(object p0,object p1,AnimationOrTween.Direction p2,AnimationOrTween.EnableCondition p3,AnimationOrTween.DisableCondition p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAnimationOrTweenDirection(L, p2);
                translator.PushAnimationOrTweenEnableCondition(L, p3);
                translator.PushAnimationOrTweenDisableCondition(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ActiveAnimation __gen_ret = (ActiveAnimation)translator.GetObject(L, errFunc + 1, typeof(ActiveAnimation));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same call as the five-argument ActiveAnimation variant without the two condition enums,
        /// so lua_pcall is told 3 arguments.
        /// </summary>
        public ActiveAnimation __Gen_Delegate_Imp151(object p0,object p1,AnimationOrTween.Direction p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAnimationOrTweenDirection(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ActiveAnimation __gen_ret = (ActiveAnimation)translator.GetObject(L, errFunc + 1, typeof(ActiveAnimation));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and Direction only, two arguments; the result slot is still errFunc + 1, because
        /// the offset is taken from the handler, not from the argument count.
        /// </summary>
        public ActiveAnimation __Gen_Delegate_Imp152(object p0,AnimationOrTween.Direction p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAnimationOrTweenDirection(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ActiveAnimation __gen_ret = (ActiveAnimation)translator.GetObject(L, errFunc + 1, typeof(ActiveAnimation));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// p0 and p1 use typed Push overloads chosen from their static types, and only p2, typed
        /// object, goes through PushAny. The single result is converted and cast to
        /// List&lt;Int32&gt;.
        /// </summary>
        public System.Collections.Generic.List<Int32> __Gen_Delegate_Imp153(AlbumSortFilterManager.SelectType p0,AlbumSortFilterManager.GetCardData p1,object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Int32> __gen_ret = (System.Collections.Generic.List<Int32>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Int32>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two object arguments in, one integer result read from errFunc + 1.
        /// </summary>
        public System.Int32 __Gen_Delegate_Imp154(object p0,object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Int32 __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two raw integers and an order enum go in, and one integer comes back. Lua sees p0, p1
        /// and p2 as its first, second and third parameters in that order.
        /// </summary>
        public System.Int32 __Gen_Delegate_Imp155(System.Int32 p0,System.Int32 p1,AlbumSortFilterManager.OrderType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.Push(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Int32 __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A single GetCardData argument pushed with the typed Push, and one list result.
        /// </summary>
        public System.Collections.Generic.List<Int32> __Gen_Delegate_Imp156(AlbumSortFilterManager.GetCardData p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Int32> __gen_ret = (System.Collections.Generic.List<Int32>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Int32>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object then GetCardData; the list result is read and cast before the stack is trimmed.
        /// </summary>
        public System.Collections.Generic.List<Int32> __Gen_Delegate_Imp157(object p0,AlbumSortFilterManager.GetCardData p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Int32> __gen_ret = (System.Collections.Generic.List<Int32>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Int32>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Never fetches the translator, because the argument and result are both plain integers
        /// handled by the xlua_ integer calls. Adding a parameter of any other kind would require
        /// fetching luaEnv.translator first.
        /// </summary>
        public System.Int32 __Gen_Delegate_Imp158(System.Int32 p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Int32 __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Emulates a ref parameter. The current list is pushed as the argument, and the Lua
        /// function's first return value replaces p0 on the caller's side. Since one result is
        /// requested, a Lua function that returns nothing leaves nil in the slot, and p0 is
        /// overwritten with whatever GetObject makes of nil rather than left as it was.
        /// </summary>
        public void __Gen_Delegate_Imp159(ref System.Collections.Generic.List<Int32> p0,System.Int32 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The write-back to the caller's variable must happen before settop, which pops
                // the result slot.
                p0 = (System.Collections.Generic.List<Int32>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Int32>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Combines a return value with a ref parameter by requesting two results. The first Lua
        /// return value is the method's int result, and the second becomes the new p0. For example,
        /// Lua returning (3, list) puts 3 at errFunc + 1 and list at errFunc + 2, so the method
        /// returns 3 and p0 becomes list.
        /// </summary>
        public System.Int32 __Gen_Delegate_Imp160(ref System.Collections.Generic.List<Int32> p0,System.Int32 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 2, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // p0 comes from the second result slot and the int from the first; both reads
                // precede settop, which discards both. If Lua returns only one value, errFunc + 2
                // holds nil and p0 gets GetObject's conversion of nil.
                p0 = (System.Collections.Generic.List<Int32>)translator.GetObject(L, errFunc + 2, typeof(System.Collections.Generic.List<Int32>));
                System.Int32 __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and raw integer in, one integer result out, read before the stack is restored.
        /// </summary>
        public System.Int32 __Gen_Delegate_Imp161(object p0,System.Int32 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Int32 __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Scene is a struct, so the result goes through the generic Get with an out variable, as
        /// with the enum result in __Gen_Delegate_Imp132. The AmsSceneReference argument uses the
        /// typed Push overload chosen from its static type.
        /// </summary>
        public UnityEngine.SceneManagement.Scene __Gen_Delegate_Imp162(AmsSceneReference p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.SceneManagement.Scene __gen_ret;translator.Get<UnityEngine.SceneManagement.Scene>(L,errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
	}
}
