/*
 * Each method runs the Lua value held under luaReference as a C# call with a fixed signature. It
 * locks the environment and pushes the error handler, then the function, then the arguments onto
 * the stack in rawL. It then calls lua_pcall, converts the single result if there is one, and
 * restores the stack top. Every method uses the same layout: errFunc is the handler's slot,
 * errFunc + 1 holds the function and later the first result, and errFunc - 1 is the height on
 * entry. The methods keep no state of their own. They read luaEnv, errorFuncRef and luaReference
 * from the bridge, and differ only in their arguments, the nresults count and how the result is
 * read.
 */
using System;
using System.Collections.Generic;
using XLua;
using System.Collections;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Takes one enum argument and returns one string, so lua_pcall runs with nargs 1 and
        /// nresults 1.
        /// </summary>
        public string __Gen_Delegate_Imp275(AppPath.Type p0)
        {
            // The whole push, call, read and pop sequence runs under luaEnvLock, because each
            // method here works on the same stack in rawL. A lock statement releases the lock even
            // when an exception leaves the block, so an error raised after pcall does not hold the
            // lock.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // The value returned here is passed to lua_pcall as the message-handler index and
                // used as the base of every later index, so it is the handler's slot. Example:
                // with 3 values on the stack at entry, errFunc is 4, the function lands at 5 and
                // p0 at 6.
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function must sit directly above the handler and below its arguments,
                // because lua_pcall finds the function just under the nargs values it is told to
                // consume.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // Statically typed parameters such as this enum go through Push, while parameters
                // typed as object go through PushAny in the other methods.
                translator.Push(L, p0);
                
                // lua_pcall pops the function and its argument. Because nresults is 1, exactly one
                // value is left at errFunc + 1: Lua pads with nil if the function returns nothing
                // and drops any extra returns. A Lua error is caught and routed through the
                // handler instead of unwinding past this frame.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                // A nonzero status means the call failed and the handler's output is on top.
                // errFunc - 1 gives ThrowExceptionFromError the stack height at entry, and the
                // lines below run only if that call returns.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // In the example the result is read from slot 5. Lua gives a string form for
                // string and number values only, so any other kind of return has no text to read.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                // Setting the top to errFunc - 1 removes the handler and the result together,
                // returning the stack to its entry height (3 in the example). The result has to be
                // read into __gen_ret before this, because the slot no longer exists afterwards.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes two arguments. The order of the pushes fixes the Lua parameter order: p0 becomes
        /// the function's first parameter and the enum p1 its second.
        /// </summary>
        public string __Gen_Delegate_Imp276(object p0, AppPath.Type p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // PushAny accepts a value of static type object.
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Tracing with an empty stack on entry: errFunc is 1, the function is at 2, p0 at
                // 3 and p1 at 4. After pcall only the result remains, at 2, and settop(0) empties
                // the stack again.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same arguments as __Gen_Delegate_Imp276, but the single result is read as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp277(object p0, AppPath.Type p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truth: only nil and false read as false. A function
                // that returns nothing (padded to nil) therefore yields false, while a returned 0
                // or empty string yields true.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three arguments, with the int in the middle, and a result converted to IEnumerator.
        /// </summary>
        public IEnumerator __Gen_Delegate_Imp278(object p0, int p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The int is pushed with xlua_pushinteger, not through the translator, so the Lua
                // side receives an integer with the same value as p1.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject is asked for typeof(IEnumerator) and the cast fixes the static type. A
                // null result passes the cast, while a returned object that does not implement
                // IEnumerator would make the cast throw InvalidCastException.
                IEnumerator __gen_ret = (IEnumerator)translator.GetObject(L, errFunc + 1, typeof(IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One enum argument and a bool result. With 5 values on entry, the handler is at 6 and the
        /// function at 7, and the result is read back from 7.
        /// </summary>
        public bool __Gen_Delegate_Imp279(AppResource.ErrorType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// nresults is 0 because this method returns void. pcall discards anything the Lua function
        /// returns, so after success the top is errFunc again and the settop below only removes the
        /// handler.
        /// </summary>
        public void __Gen_Delegate_Imp280(AppResource.ErrorType p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One object argument; the result comes back as a byte array instead of a string.
        /// </summary>
        public byte[] __Gen_Delegate_Imp281(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tobytes reads the result slot as raw bytes; the conversion happens before
                // the settop below removes the slot.
                byte[] __gen_ret = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four arguments and no result. The function is at errFunc + 1 and the arguments fill
        /// errFunc + 2 through errFunc + 5 in parameter order, and pcall is given nargs 4 so that
        /// it consumes all of them.
        /// </summary>
        public void __Gen_Delegate_Imp282(object p0, object p1, object p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                // The trailing int is pushed as a Lua integer directly, after the three object
                // values pushed through PushAny.
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same shape as __Gen_Delegate_Imp282 except that the fourth argument is a float.
        /// </summary>
        public void __Gen_Delegate_Imp283(object p0, object p1, object p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                // lua_pushnumber stores p3 as a Lua number (a double), widening the float. For
                // example, 0.1f arrives in Lua as 0.10000000149011612, the exact value of that
                // float, not 0.1.
                LuaDLL.Lua.lua_pushnumber(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes no arguments. Only the function is pushed and pcall runs with nargs 0, so the
        /// result replaces the function at errFunc + 1.
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject __Gen_Delegate_Imp284()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject converts the result for the requested type, and the cast then gives it
                // the declared return type; a null result passes the cast unchanged.
                Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject __gen_ret = (Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three arguments with the enum in the middle and no result. The Lua function sees p0, p1
        /// and p2 in that order.
        /// </summary>
        public void __Gen_Delegate_Imp285(object p0, AppScreen.ScreenType p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The enum between two object values is pushed with Push; the other two use
                // PushAny.
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two arguments, the object first and the enum second, and no return value, so nresults is
        /// 0.
        /// </summary>
        public void __Gen_Delegate_Imp286(object p0, AppScreen.ScreenType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes an object and an enum and returns a Sys.ProgramType read from the single result.
        /// </summary>
        public Sys.ProgramType __Gen_Delegate_Imp287(object p0, AppScreen.ScreenType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Enum results are read with translator.Get into an out variable instead of
                // GetObject plus a cast. The declaration and the call share one line, and
                // __gen_ret is assigned by that call before settop and the return.
                Sys.ProgramType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same enum result as __Gen_Delegate_Imp287, but the only argument is an int. Here the
        /// translator is used only to read the result back.
        /// </summary>
        public Sys.ProgramType __Gen_Delegate_Imp288(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result slot is errFunc + 1, just as with an argument-free call, because
                // pcall has already consumed the pushed int by this point.
                Sys.ProgramType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an int and reads back an AppSceneActing.PopType through the out-parameter form of
        /// Get.
        /// </summary>
        public AppSceneActing.PopType __Gen_Delegate_Imp289(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AppSceneActing.PopType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The int goes first and the object second. Both are consumed by a pcall with nresults 0,
        /// so nothing is read back before the stack is restored.
        /// </summary>
        public void __Gen_Delegate_Imp290(int p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// __Gen_Delegate_Imp291 through __Gen_Delegate_Imp298 each push one object and read back
        /// one instance of a class type. They differ only in the type passed to GetObject and used
        /// in the cast.
        /// </summary>
        public ArbeitBeltMain __Gen_Delegate_Imp291(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Passing typeof(ArbeitBeltMain) tells GetObject what to produce, and the cast
                // gives the declared type. A result of another type would make the cast throw
                // InvalidCastException inside the lock, and the lock statement still releases the
                // lock in that case.
                ArbeitBeltMain __gen_ret = (ArbeitBeltMain)translator.GetObject(L, errFunc + 1, typeof(ArbeitBeltMain));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a UnityEngine.GameObject from a Lua call that takes one object argument.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp292(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The cast to UnityEngine.GameObject lets a null result through unchanged, so
                // callers can receive null when GetObject produces no instance.
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the result is converted to ArbeitResultMain.
        /// </summary>
        public ArbeitResultMain __Gen_Delegate_Imp293(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The type handed to GetObject and the cast target must name the same class,
                // otherwise a correct conversion would still fail the cast.
                ArbeitResultMain __gen_ret = (ArbeitResultMain)translator.GetObject(L, errFunc + 1, typeof(ArbeitResultMain));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the result is converted to ArbeitMain by the same
        /// GetObject-and-cast step.
        /// </summary>
        public ArbeitMain __Gen_Delegate_Imp294(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitMain __gen_ret = (ArbeitMain)translator.GetObject(L, errFunc + 1, typeof(ArbeitMain));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the result is converted to ArbeitMapMain.
        /// </summary>
        public ArbeitMapMain __Gen_Delegate_Imp295(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitMapMain __gen_ret = (ArbeitMapMain)translator.GetObject(L, errFunc + 1, typeof(ArbeitMapMain));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the result is converted to ArbeitInGame.
        /// </summary>
        public ArbeitInGame __Gen_Delegate_Imp296(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitInGame __gen_ret = (ArbeitInGame)translator.GetObject(L, errFunc + 1, typeof(ArbeitInGame));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the result is converted to ArbeitUnitSelMain.
        /// </summary>
        public ArbeitUnitSelMain __Gen_Delegate_Imp297(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitUnitSelMain __gen_ret = (ArbeitUnitSelMain)translator.GetObject(L, errFunc + 1, typeof(ArbeitUnitSelMain));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the result is converted to ArbeitUnitSelTutorialSub. This is the
        /// last of the eight single-object, class-result methods.
        /// </summary>
        public ArbeitUnitSelTutorialSub __Gen_Delegate_Imp298(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ArbeitUnitSelTutorialSub __gen_ret = (ArbeitUnitSelTutorialSub)translator.GetObject(L, errFunc + 1, typeof(ArbeitUnitSelTutorialSub));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Five arguments with no result. The App.UI value is fourth and is the only one pushed
        /// with Push; the rest go through PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp299(object p0, object p1, object p2, App.UI p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.Push(L, p3);
                translator.PushAny(L, p4);
                
                // With an entry top of 2, errFunc is 3, the function is at 4 and the arguments at
                // 5 through 9. The settop(2) below clears all of it after the call.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same five arguments as __Gen_Delegate_Imp299, with nresults 1 and the result read as a
        /// Lua truth value.
        /// </summary>
        public bool __Gen_Delegate_Imp300(object p0, object p1, object p2, App.UI p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.Push(L, p3);
                translator.PushAny(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // A Lua function that ends without returning gives nil here, which reads as false.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Seven arguments with the App.UI value sixth. The function is at errFunc + 1 and the
        /// arguments at errFunc + 2 through errFunc + 8, so pcall must be given nargs 7 to take
        /// exactly these.
        /// </summary>
        public void __Gen_Delegate_Imp301(object p0, object p1, object p2, object p3, object p4, App.UI p5, object p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                translator.Push(L, p5);
                translator.PushAny(L, p6);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One object argument and an AppSceneChallenge.ChallengeType result, read with the
        /// out-parameter form of Get.
        /// </summary>
        public AppSceneChallenge.ChallengeType __Gen_Delegate_Imp302(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AppSceneChallenge.ChallengeType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The object comes first and the ChallengeType second, and no result is requested. The
        /// stack is back at its entry height once settop runs.
        /// </summary>
        public void __Gen_Delegate_Imp303(object p0, AppSceneChallenge.ChallengeType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The ChallengeType is first, followed by an int pushed as a Lua integer and an object
        /// pushed with PushAny, so three values are consumed by pcall.
        /// </summary>
        public void __Gen_Delegate_Imp304(AppSceneChallenge.ChallengeType p0, int p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same as __Gen_Delegate_Imp304 without the trailing object, so nargs drops to 2.
        /// </summary>
        public void __Gen_Delegate_Imp305(AppSceneChallenge.ChallengeType p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// A single ChallengeType argument and no result: pcall is called with nargs 1 and nresults
        /// 0.
        /// </summary>
        public void __Gen_Delegate_Imp306(AppSceneChallenge.ChallengeType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The ChallengeType is followed by an object; the Lua return value is discarded because
        /// nresults is 0.
        /// </summary>
        public void __Gen_Delegate_Imp307(AppSceneChallenge.ChallengeType p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes a ChallengeType and an object and returns a List&lt;Sys.RewardItem&gt; built from
        /// the single result.
        /// </summary>
        public System.Collections.Generic.List<Sys.RewardItem> __Gen_Delegate_Imp308(AppSceneChallenge.ChallengeType p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The full generic type is passed to GetObject and repeated in the cast. A value
                // converted to another type would fail the cast, and a null result is returned as
                // null.
                System.Collections.Generic.List<Sys.RewardItem> __gen_ret = (System.Collections.Generic.List<Sys.RewardItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Sys.RewardItem>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same list result as __Gen_Delegate_Imp308, but the second argument is an int pushed with
        /// xlua_pushinteger instead of an object.
        /// </summary>
        public System.Collections.Generic.List<Sys.RewardItem> __Gen_Delegate_Imp309(AppSceneChallenge.ChallengeType p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Sys.RewardItem> __gen_ret = (System.Collections.Generic.List<Sys.RewardItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Sys.RewardItem>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One ChallengeType argument; the result is read as a List&lt;int&gt;.
        /// </summary>
        public System.Collections.Generic.List<int> __Gen_Delegate_Imp310(AppSceneChallenge.ChallengeType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject is asked for typeof(List<int>), and the cast gives the declared type
                // before settop removes the result slot.
                System.Collections.Generic.List<int> __gen_ret = (System.Collections.Generic.List<int>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<int>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the result is converted to
        /// Comm.Core.Api.Performance.Support.Response.Root.
        /// </summary>
        public Comm.Core.Api.Performance.Support.Response.Root __Gen_Delegate_Imp311(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // As in the other class-typed readers, the conversion and cast happen before the
                // stack is reset. Any exception here still leaves through the lock statement,
                // which releases luaEnvLock.
                Comm.Core.Api.Performance.Support.Response.Root __gen_ret = (Comm.Core.Api.Performance.Support.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Performance.Support.Response.Root));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
