/*
 * Lets a Lua function, held through luaReference, be called as a typed C# method: each public
 * method has one fixed signature, turns its C# arguments into Lua values, calls the function in
 * protected mode and turns any single result back into the declared C# type. Every method runs the
 * same steps under luaEnv.luaEnvLock: push the error handler found by errorFuncRef, push the
 * function, push the arguments from left to right, call lua_pcall, pass a nonzero status to
 * luaEnv.ThrowExceptionFromError, read the result if one was asked for, then cut the stack back
 * with lua_settop. All stack positions are taken relative to errFunc, the slot of the handler, so
 * the methods work at whatever depth the shared Lua state has when they are entered. The
 * translator from luaEnv converts objects and Unity structs, while integers, pointers and booleans
 * go through direct LuaAPI calls.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with two objects and two ints and asks for one result, which is
        /// converted to an IEnumerator; the ints are pushed with xlua_pushinteger, not passed
        /// through the translator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp1364(object p0, object p1, int p2, int p3)
        {
            // The lock gives one thread at a time the single Lua state rawL; the stack slots
            // worked out below only hold if nothing else pushes or pops between loading the
            // handler and the final lua_settop.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		// load_error_func pushes the handler stored under errorFuncRef and returns its
        		// stack index. Example: with 3 values already on the stack, errFunc is 4, the
        		// function goes to 5 and the four arguments to 6 through 9.
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		// The function must sit directly above the handler, because lua_pcall looks for it
        		// just below its arguments and puts the first result into that same slot, errFunc
        		// + 1.
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                
                // lua_pcall is told exactly 4 arguments and 1 result; a count that does not match
                // the pushes would make Lua take the wrong slot as the function. Lua pads missing
                // results with nil, so after a successful call a value is always at errFunc + 1,
                // even if the Lua function returned nothing.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                // A nonzero status means the Lua function raised an error and the handler's value
                // is on the stack; errFunc - 1, the height the stack had before this method pushed
                // anything, is what ThrowExceptionFromError receives.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The result is converted while it is still on the stack; GetObject is given the
                // target type so the translator maps the Lua value to IEnumerator before the cast.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                // Setting the top to errFunc - 1 drops the handler and the result together and
                // leaves the stack as it was on entry; in the example above the top goes back to
                // 3.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects and two uints, with no result: lua_pcall asks for 0 results, so nothing is
        /// read back.
        /// </summary>
        public void __Gen_Delegate_Imp1365(object p0, object p1, uint p2, uint p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // uint values go through xlua_pushuint, the unsigned counterpart of the
                // xlua_pushinteger used for int parameters.
                LuaAPI.xlua_pushuint(L, p2);
                LuaAPI.xlua_pushuint(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // With zero results, the only value left above the starting height after a
                // successful call is the handler, and this call drops it.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Five arguments and no result; the pushes follow the parameter order, so the Lua function
        /// receives p0 first and p4 last.
        /// </summary>
        public void __Gen_Delegate_Imp1366(object p0, object p1, int p2, System.Nullable<int> p3, uint p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                // The nullable int is not pushed with xlua_pushinteger, which takes a plain int,
                // but is handed to translator.Push as an int?.
                translator.Push(L, p3);
                LuaAPI.xlua_pushuint(L, p4);
                
                // The count 5 must match the five pushes above, one for each parameter.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Spreads the array p3 after three fixed objects, so the Lua function gets a flat argument
        /// list rather than one table.
        /// </summary>
        public void __Gen_Delegate_Imp1367(object p0, object p1, object p2, object[] p3)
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
                // A null array adds no arguments, just as an empty one does, so the Lua function
                // then sees only p0 to p2.
                if (p3 != null) {
                for (int __gen_idx = 0; __gen_idx < p3.Length; __gen_idx++) {
                    translator.PushAny(L, p3[__gen_idx]);
                }
                }
                
                // The argument count is worked out to match what was pushed: for p3 of length 2 it
                // is 3 + 2 = 5, and for a null or empty p3 it is 3.
                int __gen_error = LuaAPI.lua_pcall(L, 3 + (p3 == null ? 0 : p3.Length), 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an object, a Vector3 and a float, and converts the single result to SpringPanel.
        /// </summary>
        public global::SpringPanel __Gen_Delegate_Imp1368(object p0, UnityEngine.Vector3 p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The Vector3 goes through the translator's own PushUnityEngineVector3 rather than
                // PushAny.
                translator.PushUnityEngineVector3(L, p1);
                // The float is pushed as a Lua number with lua_pushnumber, not through the
                // translator.
                LuaAPI.lua_pushnumber(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::SpringPanel __gen_ret = (global::SpringPanel)translator.GetObject(L, errFunc + 1, typeof(global::SpringPanel));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Like the SpringPanel call with a fourth object after the float, so lua_pcall takes 4
        /// arguments; the result is converted to SpringPosition.
        /// </summary>
        public global::SpringPosition __Gen_Delegate_Imp1369(object p0, UnityEngine.Vector3 p1, float p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                translator.PushAny(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::SpringPosition __gen_ret = (global::SpringPosition)translator.GetObject(L, errFunc + 1, typeof(global::SpringPosition));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One argument and one result converted to UIAtlas; after lua_pcall the only values above
        /// the starting height are the handler and the result slot.
        /// </summary>
        public global::UIAtlas __Gen_Delegate_Imp1370(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::UIAtlas __gen_ret = (global::UIAtlas)translator.GetObject(L, errFunc + 1, typeof(global::UIAtlas));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The same one-in, one-out call as the UIAtlas one, with the result requested from
        /// GetObject as UISpriteData.
        /// </summary>
        public global::UISpriteData __Gen_Delegate_Imp1371(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::UISpriteData __gen_ret = (global::UISpriteData)translator.GetObject(L, errFunc + 1, typeof(global::UISpriteData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, one SpriteRenderer out; the cast after GetObject only narrows the object
        /// the translator produced for that type.
        /// </summary>
        public UnityEngine.SpriteRenderer __Gen_Delegate_Imp1372(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                UnityEngine.SpriteRenderer __gen_ret = (UnityEngine.SpriteRenderer)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.SpriteRenderer));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the raw pointer of the value the Lua function returns, without going through the
        /// translator.
        /// </summary>
        public System.IntPtr __Gen_Delegate_Imp1373(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // lua_touserdata gives the block address for full userdata, the pointer itself for
                // light userdata, and IntPtr.Zero for any other type, including the nil Lua uses
                // to fill a missing result.
                System.IntPtr __gen_ret = LuaAPI.lua_touserdata(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object and a raw pointer and returns a bool read straight from the Lua stack.
        /// </summary>
        public bool __Gen_Delegate_Imp1374(object p0, System.IntPtr p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The IntPtr is pushed as light userdata, so Lua gets the bare address and does
                // not manage the memory behind it.
                LuaAPI.lua_pushlightuserdata(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // lua_toboolean follows Lua truth rules: only nil and false give false, so a Lua
                // function returning 0 yields true here, and one returning nothing yields false.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects in, a SqliteAccessor.SQLiteTable out; the global:: prefix makes the type
        /// resolve from the root namespace rather than from XLua.
        /// </summary>
        public global::SqliteAccessor.SQLiteTable __Gen_Delegate_Imp1375(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::SqliteAccessor.SQLiteTable __gen_ret = (global::SqliteAccessor.SQLiteTable)translator.GetObject(L, errFunc + 1, typeof(global::SqliteAccessor.SQLiteTable));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects in; the result is read as an integer and narrowed to sbyte.
        /// </summary>
        public sbyte __Gen_Delegate_Imp1376(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // In the default unchecked context the narrowing cast keeps only the low 8 bits,
                // so a Lua result of 200 becomes -56, while 127 stays 127.
                sbyte __gen_ret = (sbyte)LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects in, one StoryAnimePlayer out, with the same push, call, convert and reset
        /// steps as the others.
        /// </summary>
        public global::StoryAnimePlayer __Gen_Delegate_Imp1377(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::StoryAnimePlayer __gen_ret = (global::StoryAnimePlayer)translator.GetObject(L, errFunc + 1, typeof(global::StoryAnimePlayer));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form of the sbyte call above; the same low-8-bit narrowing applies to the
        /// value read from errFunc + 1.
        /// </summary>
        public sbyte __Gen_Delegate_Imp1378(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                sbyte __gen_ret = (sbyte)LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four objects and a Vector3 with no result; the Vector3 comes last, so it is the fifth
        /// argument the Lua function receives.
        /// </summary>
        public void __Gen_Delegate_Imp1379(object p0, object p1, object p2, object p3, UnityEngine.Vector3 p4)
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
                // Only the Vector3 uses the dedicated push; the four objects before it go through
                // PushAny.
                translator.PushUnityEngineVector3(L, p4);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two objects and a Color, with no result; the Color goes through PushUnityEngineColor.
        /// </summary>
        public void __Gen_Delegate_Imp1380(object p0, object p1, UnityEngine.Color p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushUnityEngineColor(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same arguments as the Color call above, but it asks lua_pcall for one result and
        /// converts it to IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp1381(object p0, object p1, UnityEngine.Color p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushUnityEngineColor(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Because one result was requested, the value at errFunc + 1 is read before
                // lua_settop drops it.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects in, StoryFadePlayer out; the result is fetched from the slot that held the
        /// function before the call.
        /// </summary>
        public global::StoryFadePlayer __Gen_Delegate_Imp1382(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::StoryFadePlayer __gen_ret = (global::StoryFadePlayer)translator.GetObject(L, errFunc + 1, typeof(global::StoryFadePlayer));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, StoryCommandBase out; the method below takes a second object but converts
        /// to the same type.
        /// </summary>
        public global::StoryCommandBase __Gen_Delegate_Imp1383(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::StoryCommandBase __gen_ret = (global::StoryCommandBase)translator.GetObject(L, errFunc + 1, typeof(global::StoryCommandBase));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The two-object form: lua_pcall gets 2 arguments, and the result is still taken from
        /// errFunc + 1.
        /// </summary>
        public global::StoryCommandBase __Gen_Delegate_Imp1384(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::StoryCommandBase __gen_ret = (global::StoryCommandBase)translator.GetObject(L, errFunc + 1, typeof(global::StoryCommandBase));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, StoryBasicDataSet out; the conversion happens before the stack is reset.
        /// </summary>
        public global::StoryBasicDataSet __Gen_Delegate_Imp1385(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::StoryBasicDataSet __gen_ret = (global::StoryBasicDataSet)translator.GetObject(L, errFunc + 1, typeof(global::StoryBasicDataSet));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, StoryScenarioDataSet out, read from errFunc + 1 and cast.
        /// </summary>
        public global::StoryScenarioDataSet __Gen_Delegate_Imp1386(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::StoryScenarioDataSet __gen_ret = (global::StoryScenarioDataSet)translator.GetObject(L, errFunc + 1, typeof(global::StoryScenarioDataSet));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in; the result is asked for as a Dictionary keyed by string with
        /// StoryCharaData values.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, StoryCharaData> __Gen_Delegate_Imp1387(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The full closed generic type is passed to GetObject, so the translator is asked
                // for exactly Dictionary<string, StoryCharaData>.
                System.Collections.Generic.Dictionary<string, StoryCharaData> __gen_ret = (System.Collections.Generic.Dictionary<string, StoryCharaData>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, StoryCharaData>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The same shape as the StoryCharaData call, with StoryTextureData as the value type.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, StoryTextureData> __Gen_Delegate_Imp1388(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Collections.Generic.Dictionary<string, StoryTextureData> __gen_ret = (System.Collections.Generic.Dictionary<string, StoryTextureData>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, StoryTextureData>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The same shape again, with StoryLayerData as the value type of the returned Dictionary.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, StoryLayerData> __Gen_Delegate_Imp1389(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Collections.Generic.Dictionary<string, StoryLayerData> __gen_ret = (System.Collections.Generic.Dictionary<string, StoryLayerData>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, StoryLayerData>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The same shape, with StorySoundData values; the four Dictionary calls differ only in
        /// that value type.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, StorySoundData> __Gen_Delegate_Imp1390(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Collections.Generic.Dictionary<string, StorySoundData> __gen_ret = (System.Collections.Generic.Dictionary<string, StorySoundData>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, StorySoundData>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, StoryScenarioDataList out; the single result slot is read and then
        /// removed with the handler.
        /// </summary>
        public global::StoryScenarioDataList __Gen_Delegate_Imp1391(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::StoryScenarioDataList __gen_ret = (global::StoryScenarioDataList)translator.GetObject(L, errFunc + 1, typeof(global::StoryScenarioDataList));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, StoryScenarioPlayer out, with one argument and one result given to
        /// lua_pcall.
        /// </summary>
        public global::StoryScenarioPlayer __Gen_Delegate_Imp1392(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::StoryScenarioPlayer __gen_ret = (global::StoryScenarioPlayer)translator.GetObject(L, errFunc + 1, typeof(global::StoryScenarioPlayer));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, StoryTextManager out; the stack returns to its starting height after the
        /// conversion.
        /// </summary>
        public global::StoryTextManager __Gen_Delegate_Imp1393(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::StoryTextManager __gen_ret = (global::StoryTextManager)translator.GetObject(L, errFunc + 1, typeof(global::StoryTextManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, StoryColorManager out, converted from the value the Lua function left at
        /// errFunc + 1.
        /// </summary>
        public global::StoryColorManager __Gen_Delegate_Imp1394(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::StoryColorManager __gen_ret = (global::StoryColorManager)translator.GetObject(L, errFunc + 1, typeof(global::StoryColorManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, StoryAnimationManager out, following the same locked push, call, convert
        /// and reset steps.
        /// </summary>
        public global::StoryAnimationManager __Gen_Delegate_Imp1395(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::StoryAnimationManager __gen_ret = (global::StoryAnimationManager)translator.GetObject(L, errFunc + 1, typeof(global::StoryAnimationManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, StoryTweeManager out; the type name is used exactly as declared.
        /// </summary>
        public global::StoryTweeManager __Gen_Delegate_Imp1396(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::StoryTweeManager __gen_ret = (global::StoryTweeManager)translator.GetObject(L, errFunc + 1, typeof(global::StoryTweeManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, StoryChoiceManager out; a Lua error skips the conversion and goes to
        /// ThrowExceptionFromError.
        /// </summary>
        public global::StoryChoiceManager __Gen_Delegate_Imp1397(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::StoryChoiceManager __gen_ret = (global::StoryChoiceManager)translator.GetObject(L, errFunc + 1, typeof(global::StoryChoiceManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, StoryMonologueManager out, read before lua_settop removes the handler and
        /// the result.
        /// </summary>
        public global::StoryMonologueManager __Gen_Delegate_Imp1398(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::StoryMonologueManager __gen_ret = (global::StoryMonologueManager)translator.GetObject(L, errFunc + 1, typeof(global::StoryMonologueManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, StorySoundManager out; like every method here it leaves the Lua stack at
        /// its entry height.
        /// </summary>
        public global::StorySoundManager __Gen_Delegate_Imp1399(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
        		var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
        		var translator = luaEnv.translator;
        		LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::StorySoundManager __gen_ret = (global::StorySoundManager)translator.GetObject(L, errFunc + 1, typeof(global::StorySoundManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
    }
}
