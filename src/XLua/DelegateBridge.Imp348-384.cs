/*
 * Bridges C# delegate calls into one Lua function. Every method locks the shared Lua environment
 * and pushes the error handler, then the Lua function held by luaReference. It converts its C#
 * arguments onto the Lua stack, runs the function in protected mode and converts at most one
 * result back. The methods share luaEnv, errorFuncRef and luaReference from the partial
 * DelegateBridge class, and each keeps the same order: handler, then function, then arguments.
 * That order is what lets result and cleanup positions be computed from the handler's index. Lua
 * errors are handed to luaEnv.ThrowExceptionFromError, and a successful call restores the stack to
 * its starting height.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {

        /// <summary>
        /// Calls the Lua function with three arguments and asks for no results. p0 and p1 are
        /// declared as object, so they go through PushAny, which works from their runtime type. p2
        /// uses the typed Push overload for AppSceneFriend.EventType.
        /// </summary>
        public void __Gen_Delegate_Imp348(object p0,object p1,AppSceneFriend.EventType p2)
        {
            // Holding luaEnvLock for the whole call stops other code that takes the same lock from
            // pushing onto or popping from rawL between the first push and the final settop. Such
            // a change would shift every index computed from errFunc.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // The code treats errFunc as the stack index of the error handler just pushed. For
                // example, if the stack held 4 slots, the handler lands at 5, the function at 6
                // and the three arguments at 7 to 9.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // The function must be pushed after the handler and before the arguments, because
                // lua_pcall expects the function directly below its arguments and finds the
                // handler by its absolute index.
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
		        translator.PushAny(L, p1);
		        translator.Push(L, p2);
                
                // 3 is the number of values pushed above and must match them exactly. With 0
                // requested results, anything the Lua function returns is discarded. A nonzero
                // status means the Lua function raised an error that went through the handler at
                // errFunc.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                // On a failed call, ThrowExceptionFromError is given errFunc - 1, the height the
                // stack had before this method pushed anything (4 in the example).
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Drops the handler and anything above it, bringing the stack back to the 4 slots
                // of the example. Without this, each call would leave the handler behind and the
                // stack would keep growing.
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Same protocol with a single AppSceneFriend.EventType argument pushed through the typed
        /// Push overload, and no result.
        /// </summary>
        public void __Gen_Delegate_Imp349(AppSceneFriend.EventType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes one AppSceneFriend.EventType and asks for exactly one result, which the
        /// translator turns into a System.Action with GetDelegate.
        /// </summary>
        public System.Action __Gen_Delegate_Imp350(AppSceneFriend.EventType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                // Requesting 1 result makes Lua adjust the return values to one: a missing return
                // becomes nil and extra returns are dropped. So exactly one value sits above the
                // handler after a successful call.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // After the call, the function and its argument are replaced by the result, so the
                // result lies right above the handler at errFunc + 1. With the handler at 5, the
                // result is at 6. It has to be read before the settop below removes it.
                System.Action __gen_ret = translator.GetDelegate<System.Action>(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 through PushAny and converts the single result with GetObject, naming the
        /// target type, then casts it. The next four methods repeat this shape with other response
        /// root types.
        /// </summary>
        public Comm.Core.Api.Lesson.Start.Response.Root __Gen_Delegate_Imp351(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // typeof(Comm.Core.Api.Lesson.Start.Response.Root) tells the translator which C#
                // type to convert the Lua value at errFunc + 1 into; the cast then narrows the
                // object it returns.
                Comm.Core.Api.Lesson.Start.Response.Root __gen_ret = (Comm.Core.Api.Lesson.Start.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Lesson.Start.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as the Start variant above; the result is converted to
        /// Comm.Core.Api.Lesson.Resume.Response.Root.
        /// </summary>
        public Comm.Core.Api.Lesson.Resume.Response.Root __Gen_Delegate_Imp352(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.Lesson.Resume.Response.Root __gen_ret = (Comm.Core.Api.Lesson.Resume.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Lesson.Resume.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape again; the result is converted to Comm.Core.Api.Lesson.Step.Response.Root.
        /// </summary>
        public Comm.Core.Api.Lesson.Step.Response.Root __Gen_Delegate_Imp353(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.Lesson.Step.Response.Root __gen_ret = (Comm.Core.Api.Lesson.Step.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Lesson.Step.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape again; the result is converted to Comm.Core.Api.Lesson.End.Response.Root.
        /// </summary>
        public Comm.Core.Api.Lesson.End.Response.Root __Gen_Delegate_Imp354(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.Lesson.End.Response.Root __gen_ret = (Comm.Core.Api.Lesson.End.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Lesson.End.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape again; the result is converted to Comm.Core.Api.Lesson.Sweep.Response.Root.
        /// </summary>
        public Comm.Core.Api.Lesson.Sweep.Response.Root __Gen_Delegate_Imp355(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.Lesson.Sweep.Response.Root __gen_ret = (Comm.Core.Api.Lesson.Sweep.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Lesson.Sweep.Response.Root));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and reads one integer result. No translator is
        /// fetched, because both the call and the read use the native API directly.
        /// </summary>
        public int __Gen_Delegate_Imp356()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                
                
                // With 0 arguments, the function sits alone at errFunc + 1. After the call, its
                // single result takes that same slot.
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Reads the slot at errFunc + 1 as an integer through xlua_tointeger instead of
                // the translator, before settop discards it.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call whose result is converted to Comm.Core.Api.Mypage.Mypage.Response.Main.
        /// The translator is fetched only for this conversion, since nothing is pushed through it.
        /// </summary>
        public Comm.Core.Api.Mypage.Mypage.Response.Main __Gen_Delegate_Imp357()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.Mypage.Mypage.Response.Main __gen_ret = (Comm.Core.Api.Mypage.Mypage.Response.Main)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Mypage.Mypage.Response.Main));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning AppScreen.ScreenType. The result is read with the typed Get
        /// overload into an out variable, not with GetObject and a cast.
        /// </summary>
        public AppScreen.ScreenType __Gen_Delegate_Imp358()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                AppScreen.ScreenType __gen_ret;
                // Fills __gen_ret from the slot at errFunc + 1. This must happen before the settop
                // below clears that slot.
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call whose single result is converted through GetObject and cast to
        /// UnityEngine.GameObject.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp359()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the ScreenType variant above, but reads an AppSceneType.SceneType through the
        /// typed Get overload.
        /// </summary>
        public AppSceneType.SceneType __Gen_Delegate_Imp360()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                AppSceneType.SceneType __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call whose result is converted through GetObject into a List of
        /// AppScreen.ScreenType.
        /// </summary>
        public System.Collections.Generic.List<AppScreen.ScreenType> __Gen_Delegate_Imp361()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<AppScreen.ScreenType> __gen_ret = (System.Collections.Generic.List<AppScreen.ScreenType>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<AppScreen.ScreenType>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Spreads the array p1 into separate Lua arguments after p0, so the Lua function receives
        /// 1 + p1.Length parameters rather than one array value.
        /// </summary>
        public void __Gen_Delegate_Imp362(AppScreen.ScreenType p0,System.Collections.Generic.KeyValuePair<string, object>[] p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // A null p1 pushes nothing, so only p0 reaches Lua. Otherwise each element is
                // pushed through translator.Push in index order, which fixes the order of the Lua
                // parameters.
                if (p1 != null) {
					for (int __gen_i = 0; __gen_i < p1.Length; ++__gen_i)
					{
              translator.Push(L, p1[__gen_i]);
					}
				}
                // The argument count must equal what was pushed. With p1 holding 2 pairs it is 1 +
                // 2 = 3; with p1 null or empty it is 1 + 0 = 1.
                int __gen_error = LuaAPI.lua_pcall(L, 1 + (p1==null?0:p1.Length), 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Single AppScreen.ScreenType argument through the typed Push overload; any Lua result is
        /// discarded.
        /// </summary>
        public void __Gen_Delegate_Imp363(AppScreen.ScreenType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes a ulong without the translator. lua_pushuint64 pushes it directly, so no
        /// translator is fetched and none is needed for a call with no result.
        /// </summary>
        public void __Gen_Delegate_Imp364(ulong p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushuint64(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Pushes an AppScreen.ScreenType through the translator and an int directly through
        /// xlua_pushinteger, giving 2 arguments and no result.
        /// </summary>
        public void __Gen_Delegate_Imp365(AppScreen.ScreenType p0,int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Three arguments in the order object, AppScreen.ScreenType, int. The order of the pushes
        /// is the order of the Lua parameters, and the count 3 must match them.
        /// </summary>
        public void __Gen_Delegate_Imp366(object p0,AppScreen.ScreenType p1,int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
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
        /// Passes an object through PushAny and an AppSceneMember.Jump through the typed Push
        /// overload; any result is discarded.
        /// </summary>
        public void __Gen_Delegate_Imp367(object p0,AppSceneMember.Jump p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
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
        /// Passes one object and reads one AppSceneMember.Jump result through the typed Get
        /// overload from errFunc + 1.
        /// </summary>
        public AppSceneMember.Jump __Gen_Delegate_Imp368(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                AppSceneMember.Jump __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and an AppSceneMember.UnitTabCategory as 2 arguments and asks for no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp369(object p0,AppSceneMember.UnitTabCategory p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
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
        /// Passes one object and reads one AppSceneMember.UnitTabCategory result through the typed
        /// Get overload before the stack is reset.
        /// </summary>
        public AppSceneMember.UnitTabCategory __Gen_Delegate_Imp370(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                AppSceneMember.UnitTabCategory __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and converts the single result through GetObject to
        /// Comm.Core.Api.GenericObjects.User.UserObject.
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UserObject __Gen_Delegate_Imp371(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.GenericObjects.User.UserObject __gen_ret = (Comm.Core.Api.GenericObjects.User.UserObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.User.UserObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as the previous method; the result is converted to
        /// Comm.Core.Api.GenericObjects.Master.MasterObject.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MasterObject __Gen_Delegate_Imp372(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.GenericObjects.Master.MasterObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MasterObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MasterObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes an int directly with xlua_pushinteger but still fetches the translator, which is
        /// needed to convert the result to UnityEngine.Texture.
        /// </summary>
        public UnityEngine.Texture __Gen_Delegate_Imp373(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Texture __gen_ret = (UnityEngine.Texture)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Texture));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and converts the single result to MenuTitleListMain through GetObject
        /// and a cast.
        /// </summary>
        public MenuTitleListMain __Gen_Delegate_Imp374(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                MenuTitleListMain __gen_ret = (MenuTitleListMain)translator.GetObject(L, errFunc + 1, typeof(MenuTitleListMain));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and converts the single result to MenuTitleListTutorialSub through
        /// GetObject and a cast.
        /// </summary>
        public MenuTitleListTutorialSub __Gen_Delegate_Imp375(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                MenuTitleListTutorialSub __gen_ret = (MenuTitleListTutorialSub)translator.GetObject(L, errFunc + 1, typeof(MenuTitleListTutorialSub));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and reads an AppScreen.ScreenType result through the typed Get
        /// overload. The function slot at errFunc + 1 holds the result after the call.
        /// </summary>
        public AppScreen.ScreenType __Gen_Delegate_Imp376(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                AppScreen.ScreenType __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two arguments, an object and an int, and one UnityEngine.Texture result.
        /// </summary>
        public UnityEngine.Texture __Gen_Delegate_Imp377(object p0,int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
		        LuaAPI.xlua_pushinteger(L, p1);
                
                // With 2 arguments and 1 result, the function sits at errFunc + 1 and the
                // arguments at errFunc + 2 and errFunc + 3. After the call, only the result
                // remains, at errFunc + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Texture __gen_ret = (UnityEngine.Texture)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Texture));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and converts the single result to PerformanceMain through GetObject
        /// and a cast.
        /// </summary>
        public PerformanceMain __Gen_Delegate_Imp378(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PerformanceMain __gen_ret = (PerformanceMain)translator.GetObject(L, errFunc + 1, typeof(PerformanceMain));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and converts the single result to PerformanceResultMain through
        /// GetObject and a cast.
        /// </summary>
        public PerformanceResultMain __Gen_Delegate_Imp379(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PerformanceResultMain __gen_ret = (PerformanceResultMain)translator.GetObject(L, errFunc + 1, typeof(PerformanceResultMain));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and converts the single result to TouchScreen through GetObject and a
        /// cast.
        /// </summary>
        public TouchScreen __Gen_Delegate_Imp380(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TouchScreen __gen_ret = (TouchScreen)translator.GetObject(L, errFunc + 1, typeof(TouchScreen));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and converts the single result to
        /// AppScenePerformance.PerformanceSceneData through GetObject and a cast.
        /// </summary>
        public AppScenePerformance.PerformanceSceneData __Gen_Delegate_Imp381(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AppScenePerformance.PerformanceSceneData __gen_ret = (AppScenePerformance.PerformanceSceneData)translator.GetObject(L, errFunc + 1, typeof(AppScenePerformance.PerformanceSceneData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and converts the single result to AppScenePerformance.PerformanceEvent
        /// through GetObject and a cast.
        /// </summary>
        public AppScenePerformance.PerformanceEvent __Gen_Delegate_Imp382(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AppScenePerformance.PerformanceEvent __gen_ret = (AppScenePerformance.PerformanceEvent)translator.GetObject(L, errFunc + 1, typeof(AppScenePerformance.PerformanceEvent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and converts the single result to PerformanceDataManager through
        /// GetObject and a cast.
        /// </summary>
        public PerformanceDataManager __Gen_Delegate_Imp383(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PerformanceDataManager __gen_ret = (PerformanceDataManager)translator.GetObject(L, errFunc + 1, typeof(PerformanceDataManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and converts the single result to PerformanceUnitSelMain. As in every
        /// method here, the result is read from errFunc + 1 before settop restores the stack.
        /// </summary>
        public PerformanceUnitSelMain __Gen_Delegate_Imp384(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PerformanceUnitSelMain __gen_ret = (PerformanceUnitSelMain)translator.GetObject(L, errFunc + 1, typeof(PerformanceUnitSelMain));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
