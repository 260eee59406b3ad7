/*
 * Each public method lets C# code call the one Lua function held by luaReference as a typed call
 * with a fixed parameter list and return type. Every method takes luaEnv.luaEnvLock and pushes the
 * error handler from errorFuncRef, then the function, then the arguments in parameter order. It
 * then runs lua_pcall and turns a nonzero status into a C# exception through
 * luaEnv.ThrowExceptionFromError. If the method returns a value, it reads the single result at
 * errFunc + 1 and finally resets the stack top to errFunc - 1. All methods share the one Lua stack
 * at luaEnv.rawL, which is why these steps must keep their order and stay inside the lock.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the Lua function with one TitleHandoverInputMain argument and discards any result.
        /// Worked stack trace: with 3 values on the stack at entry, the handler lands at index 4
        /// (errFunc = 4), the function at 5 and p0 at 6. lua_pcall with 1 argument and 0 results
        /// consumes the function and p0, leaving the top at 4. lua_settop(L, 3) then also drops the
        /// handler.
        /// </summary>
        public void __Gen_Delegate_Imp86(TitleHandoverInputMain p0)
        {
            
            // The lock serializes use of the single Lua state: two threads pushing onto rawL at
            // once would interleave their values and break the index arithmetic below. The lock
            // statement releases the lock both on return and when an exception leaves the block.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            // errFunc is the absolute index where the handler now sits, and every later index is
            // computed from it: the result at errFunc + 1 and the restore point at errFunc - 1. So
            // nothing may be pushed before this call.
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            // The function must go on before its arguments, because lua_pcall expects the callee
            // directly below the nargs values on top of the stack.
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            
            // The argument count must equal the number of pushes after lua_getref, or pcall would
            // treat the wrong slot as the callee. Requesting 0 results makes Lua drop whatever the
            // function returns. Passing errFunc as the message handler routes any error through it
            // before the status comes back.
            var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            // ThrowExceptionFromError is handed errFunc - 1, the stack height from before this
            // call. That is the same restore point the success path uses with lua_settop.
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Brings the stack height back to its value at entry, removing the handler. Without
            // it, every call would leave one extra slot on the shared stack.
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes a TitleHandoverMain and discards any Lua result. It uses three slots (handler,
        /// function, p0), and all of them are gone again after the final settop.
        /// </summary>
        public void __Gen_Delegate_Imp87(TitleHandoverMain p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            
            var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// With nargs 1 and nresults 0, a Lua function that returns values has them discarded by
        /// pcall rather than left above the handler.
        /// </summary>
        public void __Gen_Delegate_Imp88(TitleMenuMain p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            
            var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The translator is read after the handler is pushed, but reading it touches no stack
        /// slot, so errFunc still marks the right indexes.
        /// </summary>
        public void __Gen_Delegate_Imp89(TitleUserNameConfirmMain p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            
            var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Like each void method here, it returns nothing to C#. Failure of the Lua call shows only
        /// as the exception raised on a nonzero status.
        /// </summary>
        public void __Gen_Delegate_Imp90(TitleUserNameInputMain p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            
            var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The argument goes through translator.Push, so the form Lua receives for a
        /// TitleUserPolicyMain is decided by the translator's conversion, not by this method.
        /// </summary>
        public void __Gen_Delegate_Imp91(TitleUserPolicyMain p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            
            var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Only p0 is pushed, so if the Lua function declares more parameters, the extra ones
        /// arrive as nil.
        /// </summary>
        public void __Gen_Delegate_Imp92(TitleUserUidInputMain p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            
            var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes the nested TutorialBirthdayMain.Birthday type. The push is the only step that
        /// depends on the parameter type; the call and cleanup match Imp86.
        /// </summary>
        public void __Gen_Delegate_Imp93(TutorialBirthdayMain.Birthday p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            
            var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a System.Type object itself as the argument, not an instance of that type,
        /// through the same translator.Push path.
        /// </summary>
        public void __Gen_Delegate_Imp94(System.Type p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            
            var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes a PresentItemManager.FilterType.TypeKind.Type value. Imp96 below is the same call
        /// for the TypeTerm.Type counterpart and differs only in the type handed to
        /// translator.Push.
        /// </summary>
        public void __Gen_Delegate_Imp95(PresentItemManager.FilterType.TypeKind.Type p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            
            var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Counterpart of Imp95: one argument and no result, with the stack reset to errFunc - 1 on
        /// success.
        /// </summary>
        public void __Gen_Delegate_Imp96(PresentItemManager.FilterType.TypeTerm.Type p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            
            var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Imp97 and Imp98 each push one UI object (a UILabel, then a UIScrollViewItem) and call
        /// with nargs 1 and nresults 0.
        /// </summary>
        public void __Gen_Delegate_Imp97(UILabel p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            
            var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public void __Gen_Delegate_Imp98(UIScrollViewItem p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            
            var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Mixes a translator push with a raw LuaAPI push. p0 goes through the translator and p1
        /// through lua_pushnumber, which stores the float as a Lua number. Stack order follows
        /// parameter order, so Lua sees (p0, p1).
        /// </summary>
        public void __Gen_Delegate_Imp99(UISprite p0, float p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaAPI.lua_pushnumber(L, p1);
            
            
            // Trace: handler at errFunc, function at errFunc + 1, p0 at errFunc + 2, p1 at errFunc
            // + 3. nargs 2 makes pcall call the value two slots below the top, which is the
            // function.
            var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Adds bool p2 through lua_pushboolean, for three arguments in all; this is why pcall gets
        /// 3.
        /// </summary>
        public void __Gen_Delegate_Imp100(UISprite p0, float p1, bool p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaAPI.lua_pushnumber(L, p1);
            LuaAPI.lua_pushboolean(L, p2);
            
            
            var err = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Both UIScrollViewItem arguments go through the translator in parameter order, so
        /// swapping the pushes would swap them on the Lua side.
        /// </summary>
        public void __Gen_Delegate_Imp101(UIScrollViewItem p0, UIScrollViewItem p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.Push(L, p1);
            
            
            var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// FriendData first, then FriendScrollItem: Lua receives them in this order as its first
        /// and second parameters.
        /// </summary>
        public void __Gen_Delegate_Imp102(FriendData p0, FriendScrollItem p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.Push(L, p1);
            
            
            var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The two ints use xlua_pushinteger directly. The Nullable&lt;int&gt; p2 goes through
        /// translator.Push, so how an empty p2 reaches Lua is left to the translator's conversion.
        /// </summary>
        public void __Gen_Delegate_Imp103(int p0, int p1, System.Nullable<int> p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            
            
            var err = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns the Lua result as an IEnumerator. pcall is asked for exactly one result, which
        /// Lua pads with nil or trims to one value. So the result always sits at errFunc + 1, the
        /// slot the function itself occupied.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp104(AppSceneStory.StoryPageType p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            
            var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Must run before the settop below, which pops this slot. GetObject converts the slot
            // to the requested type before the cast.
            System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// An int and a System.Action: the int is pushed raw and the delegate through the
        /// translator. There are two arguments and one IEnumerator result.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp105(int p0, System.Action p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            translator.Push(L, p1);
            
            
            var err = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Trace with 3 values at entry: handler at 4, function at 5, arguments at 6 to 8. After
        /// pcall the result sits at 5 (errFunc + 1) and the top is 5, then settop(3) clears both.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp106(int p0, int p1, System.Action p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            translator.Push(L, p2);
            
            
            var err = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Both strings are pushed with lua_pushstring, so no translator is fetched. The method
        /// needs only the raw state, the lock and the two references.
        /// </summary>
        public void __Gen_Delegate_Imp107(string p0, string p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.lua_pushstring(L, p0);
            LuaAPI.lua_pushstring(L, p1);
            
            
            var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// A GameObject through the translator, then two ints through xlua_pushinteger: three
        /// arguments and no results.
        /// </summary>
        public void __Gen_Delegate_Imp108(UnityEngine.GameObject p0, int p1, int p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            
            
            var err = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The Vector3 result is filled by translator.Get through an out parameter instead of
        /// GetObject plus a cast. Like the other results, it is read from errFunc + 1 before the
        /// stack is reset.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp109(float p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            // The float argument becomes a Lua number, the same way float arguments are pushed
            // elsewhere here.
            LuaAPI.lua_pushnumber(L, p0);
            
            
            var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// TouchManager.TouchData and a GameObject go through the translator, then a bool goes on
        /// raw, for three arguments.
        /// </summary>
        public void __Gen_Delegate_Imp110(TouchManager.TouchData p0, UnityEngine.GameObject p1, bool p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.Push(L, p1);
            LuaAPI.lua_pushboolean(L, p2);
            
            
            var err = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The two-argument form of Imp110, without the trailing bool, so pcall gets 2.
        /// </summary>
        public void __Gen_Delegate_Imp111(TouchManager.TouchData p0, UnityEngine.GameObject p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.Push(L, p1);
            
            
            var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The Vector2 argument goes through translator.PushUnityEngineVector2 rather than the
        /// general Push. The argument order and count are unchanged.
        /// </summary>
        public void __Gen_Delegate_Imp112(TouchManager.TouchData p0, UnityEngine.GameObject p1, UnityEngine.Vector2 p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.Push(L, p1);
            translator.PushUnityEngineVector2(L, p2);
            
            
            var err = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three translator pushes, with the two GameObjects kept in parameter order after the
        /// touch data.
        /// </summary>
        public void __Gen_Delegate_Imp113(TouchManager.TouchData p0, UnityEngine.GameObject p1, UnityEngine.GameObject p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.Push(L, p1);
            translator.Push(L, p2);
            
            
            var err = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// No arguments: only the function sits above the handler, so pcall gets nargs 0. The one
        /// result is converted with xlua_touint.
        /// </summary>
        public uint __Gen_Delegate_Imp114()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            
            
            var err = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Read before lua_settop, because resetting to errFunc - 1 removes the result slot.
            uint __gen_ret = LuaAPI.xlua_touint(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// lua_toboolean gives false only for nil and false. A Lua function returning 0 or an empty
        /// string yields true here. One returning nothing yields false, because pcall pads the
        /// missing result with nil.
        /// </summary>
        public bool __Gen_Delegate_Imp115()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            
            
            var err = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// The object parameter goes through PushAny rather than a typed Push overload. The bool
        /// result follows the same nil/false rule as Imp115.
        /// </summary>
        public bool __Gen_Delegate_Imp116(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three object arguments go through PushAny. The one result is converted to
        /// AppResourceManager.Request through GetObject and the cast.
        /// </summary>
        public AppResourceManager.Request __Gen_Delegate_Imp117(object p0, object p1, object p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            
            
            var err = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            AppResourceManager.Request __gen_ret = (AppResourceManager.Request)translator.GetObject(L, errFunc + 1, typeof(AppResourceManager.Request));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// The four-argument form of Imp117; nargs 4 matches the four PushAny calls, and the result
        /// slot is still errFunc + 1.
        /// </summary>
        public AppResourceManager.Request __Gen_Delegate_Imp118(object p0, object p1, object p2, object p3)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.PushAny(L, p3);
            
            
            var err = LuaAPI.lua_pcall(L, 4, 1, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            AppResourceManager.Request __gen_ret = (AppResourceManager.Request)translator.GetObject(L, errFunc + 1, typeof(AppResourceManager.Request));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects through PushAny and no results, so the stack drops straight back to errFunc
        /// - 1 after a successful call.
        /// </summary>
        public void __Gen_Delegate_Imp119(object p0, object p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            
            var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a UnityEngine.Object taken from errFunc + 1, which must happen before the reset
        /// below.
        /// </summary>
        public UnityEngine.Object __Gen_Delegate_Imp120(object p0, object p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            
            var err = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Object __gen_ret = (UnityEngine.Object)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Object));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments. The translator is fetched here only to convert the result to
        /// AppAssetManager.
        /// </summary>
        public AppAssetManager __Gen_Delegate_Imp121()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            
            
            var err = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            AppAssetManager __gen_ret = (AppAssetManager)translator.GetObject(L, errFunc + 1, typeof(AppAssetManager));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// The string result is read with lua_tostring directly, so no translator is fetched.
        /// </summary>
        public string __Gen_Delegate_Imp122()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            
            
            var err = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object through PushAny and a bool pushed raw: two arguments and no results.
        /// </summary>
        public void __Gen_Delegate_Imp123(object p0, bool p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.lua_pushboolean(L, p1);
            
            
            var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two objects in, one bool out. A Lua function that returns nothing makes this return
        /// false, since the padded nil converts to false.
        /// </summary>
        public bool __Gen_Delegate_Imp124(object p0, object p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            
            var err = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// The five-argument form: the function sits at errFunc + 1 and the arguments at errFunc +
        /// 2 to errFunc + 6. After pcall only the result remains, at errFunc + 1.
        /// </summary>
        public AppResourceManager.Request __Gen_Delegate_Imp125(object p0, object p1, object p2, object p3, object p4)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
            var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.PushAny(L, p3);
            translator.PushAny(L, p4);
            
            
            var err = LuaAPI.lua_pcall(L, 5, 1, errFunc);
            if (err != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            AppResourceManager.Request __gen_ret = (AppResourceManager.Request)translator.GetObject(L, errFunc + 1, typeof(AppResourceManager.Request));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
    }
}
