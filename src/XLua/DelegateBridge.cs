/*
 * Lets C# code call Lua functions through typed delegate methods, each of which calls the Lua
 * function held by this bridge's inherited luaReference. Every __Gen_Delegate_Imp method follows
 * the same sequence under luaEnv.luaEnvLock. It loads the error handler, pushes the referenced
 * function and then the arguments in parameter order, and runs lua_pcall. On a nonzero status it
 * hands the pre-call stack height to ThrowExceptionFromError. For methods that return a value, it
 * reads the single result slot, then resets the stack to its height before the call. The methods
 * differ only in how each parameter type is pushed and whether a result is read back.
 */
namespace XLua {
using System;


public partial class DelegateBridge : DelegateBridgeBase
{
    /// <summary>
    /// Starts as a zero-length array, so indexing it before it is replaced throws
    /// IndexOutOfRangeException.
    /// </summary>
    internal static DelegateBridge[] DelegateBridgeList = new DelegateBridge[0];

    /// <summary>
    /// The initializer runs before the static constructor body, so once the type has been
    /// initialized every reader sees true.
    /// </summary>
    public static bool Gen_Flag = false;

    static DelegateBridge()
    {
        Gen_Flag = true;
    }

    private System.Collections.Generic.Stack<int> _stack = new System.Collections.Generic.Stack<int>();
    private int _oldTop;

    /// <summary>
    /// Adds no state of its own; the invokers below rely only on the inherited luaEnv, luaReference
    /// and errorFuncRef.
    /// </summary>
    public DelegateBridge(int reference, LuaEnv luaenv)
        : base(reference, luaenv)
    {
    }

    /// <summary>
    /// Calls the Lua function with no arguments and discards any results; the later invokers repeat
    /// this stack discipline and change only the pushes and the result handling.
    /// </summary>
    public void __Gen_Delegate_Imp0()
    {
        // All invokers share the Lua state reachable through luaEnv. Holding this lock keeps two
        // threads from interleaving pushes, calls and settop on one stack, which would corrupt
        // each other's argument and result slots.
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            // errFunc is used as the stack index of the error handler. Everything is measured from
            // it: the function and its arguments sit above it, the first result lands at errFunc +
            // 1, and errFunc - 1 is the height before this call.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            // Pushes the Lua function this bridge refers to, directly above the handler, because
            // lua_pcall expects the callee below its arguments.
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            // The second argument (0) must equal the number of values pushed after the function.
            // The third (0) asks Lua to leave no results, so nothing is read back.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 0, errFunc);
            // A nonzero status means the Lua function raised an error that the handler at errFunc
            // processed. The pre-call height is passed along so the error path can work from the
            // same baseline as the normal path.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // Pops the handler and anything above it. Without this, each call would leave at least
            // one slot behind and the stack would grow on every invocation.
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    
    /// <summary>
    /// UnityEngine.Object is not a primitive Lua type, so it goes through the environment's
    /// ObjectTranslator. The translator is fetched only in invokers that push such values.
    /// </summary>
    public void __Gen_Delegate_Imp1(UnityEngine.Object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            // One argument was pushed, so nargs is 1; a mismatch would make Lua take the function
            // itself, or the wrong slot, as the callee.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// Push order sets Lua parameter order: p0 becomes the first Lua parameter and p1 the second.
    /// </summary>
    public void __Gen_Delegate_Imp2(UnityEngine.Object p0, UnityEngine.Object p1)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// Mixes a translator push for the object with a direct lua_pushboolean for the bool, which
    /// needs no translator.
    /// </summary>
    public void __Gen_Delegate_Imp3(UnityEngine.Object p0, bool p1)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaDLL.Lua.lua_pushboolean(L, p1);
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// The double is pushed as a Lua number directly; only the object argument needs the
    /// translator.
    /// </summary>
    public void __Gen_Delegate_Imp4(UnityEngine.Object p0, double p1)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// The KeyCode enum value is pushed through the translator like the object before it, not as a
    /// raw integer.
    /// </summary>
    public void __Gen_Delegate_Imp5(UnityEngine.Object p0, UnityEngine.KeyCode p1)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// Same one-argument pattern as the UnityEngine.Object invoker, typed for GameObject.
    /// </summary>
    public void __Gen_Delegate_Imp6(UnityEngine.GameObject p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// Passes the string with lua_pushstring, so no translator is needed.
    /// </summary>
    public void __Gen_Delegate_Imp7(string p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.lua_pushstring(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// One double argument, pushed directly as a Lua number.
    /// </summary>
    public void __Gen_Delegate_Imp8(double p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.lua_pushnumber(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// Texture2D goes through the translator, like the other engine object parameters.
    /// </summary>
    public void __Gen_Delegate_Imp9(UnityEngine.Texture2D p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// The first invoker that returns a value: it reads one Lua result as a double before cleaning
    /// up the stack.
    /// </summary>
    public double __Gen_Delegate_Imp10()
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            // nresults is 1, so Lua adjusts the results to exactly one slot. A function that
            // returns nothing gets a nil there, and one that returns three values keeps only the
            // first.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // lua_pcall replaces the callee and arguments with the results, starting where the
            // callee sat, so the single result is at errFunc + 1. Under Lua's number conversion a
            // nil or non-numeric result reads as 0.
            double __gen_ret = LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
            // Resets the stack only after the value has been copied into a local; the reverse
            // order would read a popped slot.
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Two double arguments and one double result; for example, a Lua function returning a + b
    /// yields 5.0 for (2.0, 3.0), read from errFunc + 1.
    /// </summary>
    public double __Gen_Delegate_Imp11(double p0, double p1)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.lua_pushnumber(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            double __gen_ret = LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Four bools pushed in order, so nargs is 4 in the call below.
    /// </summary>
    public void __Gen_Delegate_Imp12(bool p0, bool p1, bool p2, bool p3)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.lua_pushboolean(L, p0);
            LuaDLL.Lua.lua_pushboolean(L, p1);
            LuaDLL.Lua.lua_pushboolean(L, p2);
            LuaDLL.Lua.lua_pushboolean(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    
    /// <summary>
    /// Three bools, nargs 3.
    /// </summary>
    public void __Gen_Delegate_Imp13(bool p0, bool p1, bool p2)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.lua_pushboolean(L, p0);
            LuaDLL.Lua.lua_pushboolean(L, p1);
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    
    /// <summary>
    /// Two bools, nargs 2.
    /// </summary>
    public void __Gen_Delegate_Imp14(bool p0, bool p1)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.lua_pushboolean(L, p0);
            LuaDLL.Lua.lua_pushboolean(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// One bool, nargs 1.
    /// </summary>
    public void __Gen_Delegate_Imp15(bool p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.lua_pushboolean(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// The float widens implicitly to double for lua_pushnumber. For example, 0.1f arrives in Lua
    /// as 0.100000001490116…, not 0.1.
    /// </summary>
    public void __Gen_Delegate_Imp16(float p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.lua_pushnumber(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// The int goes out through xlua_pushinteger, while the Action&lt;bool&gt; callback needs the
    /// translator so Lua receives something it can call back into.
    /// </summary>
    public void __Gen_Delegate_Imp17(int p0, System.Action<bool> p1)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// An int followed by a bool, both pushed without the translator.
    /// </summary>
    public void __Gen_Delegate_Imp18(int p0, bool p1)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.lua_pushboolean(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// Two ints, both through xlua_pushinteger.
    /// </summary>
    public void __Gen_Delegate_Imp19(int p0, int p1)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    
    /// <summary>
    /// The Nullable&lt;int&gt; is pushed through the translator rather than xlua_pushinteger,
    /// because it may carry no value; the trailing Action also uses the translator.
    /// </summary>
    public void __Gen_Delegate_Imp20(int p0, System.Nullable<int> p1, System.Action p2)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            translator.Push(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// The int and string are pushed directly; the List&lt;Nullable&lt;long&gt;&gt; needs the
    /// translator.
    /// </summary>
    public void __Gen_Delegate_Imp21(int p0, string p1, System.Collections.Generic.List<System.Nullable<long>> p2)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.lua_pushstring(L, p1);
            translator.Push(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// An int and a string, pushed in that order as the first and second Lua parameters.
    /// </summary>
    public void __Gen_Delegate_Imp22(int p0, string p1)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.lua_pushstring(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// Four ints, nargs 4.
    /// </summary>
    public void __Gen_Delegate_Imp23(int p0, int p1, int p2, int p3)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// One int argument.
    /// </summary>
    public void __Gen_Delegate_Imp24(int p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// All four nullable ints go through the translator, so each can independently be empty.
    /// </summary>
    public void __Gen_Delegate_Imp25(System.Nullable<int> p0, System.Nullable<int> p1, System.Nullable<int> p2, System.Nullable<int> p3)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.Push(L, p1);
            translator.Push(L, p2);
            translator.Push(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// The long has its own push call rather than lua_pushnumber. A double cannot hold every long
    /// exactly: 2^53 + 1 already rounds to 2^53.
    /// </summary>
    public void __Gen_Delegate_Imp26(long p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.lua_pushint64(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    
    /// <summary>
    /// Statically typed as object, so it goes through PushAny instead of a typed Push overload.
    /// </summary>
    public void __Gen_Delegate_Imp27(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }

    
    /// <summary>
    /// The string array is handed to the translator as a single value; it is not spread into
    /// separate Lua arguments, so nargs stays 1.
    /// </summary>
    public void __Gen_Delegate_Imp28(string[] p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// Three arguments with three different push routes: the ulong through its own 64-bit push, the
    /// string directly, and the object through PushAny.
    /// </summary>
    public void __Gen_Delegate_Imp29(ulong p0, string p1, object p2)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.lua_pushuint64(L, p0);
            LuaDLL.Lua.lua_pushstring(L, p1);
            translator.PushAny(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }

	
    /// <summary>
    /// Returns a char built from an integer result; both the char argument and the result travel
    /// through integer conversions.
    /// </summary>
    public char __Gen_Delegate_Imp30(string p0, int p1, char p2)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.lua_pushstring(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            // The char widens implicitly to its UTF-16 code unit, so 'A' reaches Lua as the
            // integer 65.
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            // Narrows the integer result back to char; a Lua result of 65 becomes 'A'. In the
            // default unchecked context the cast keeps only the low 16 bits, so 65601 also becomes
            // 'A'.
            char __gen_ret = (char)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc-1);
            return __gen_ret;
        }
    }
    

    
    /// <summary>
    /// The int is pushed directly and the second parameter through the translator, in that order.
    /// </summary>
    public void __Gen_Delegate_Imp31(int p0, DialogContWMusicListItemMain p1)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// Same int-then-object pattern, with a GameObject as the second argument.
    /// </summary>
    public void __Gen_Delegate_Imp32(int p0, UnityEngine.GameObject p1)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// Same int-then-object pattern as the two invokers above, with its own parameter type.
    /// </summary>
    public void __Gen_Delegate_Imp33(int p0, MenuJukeboxItemMain p1)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// The callback that itself takes an Action is pushed as one translated value, and nargs is 1.
    /// </summary>
    public void __Gen_Delegate_Imp34(System.Action<System.Action> p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// A single Action&lt;bool&gt; pushed through the translator.
    /// </summary>
    public void __Gen_Delegate_Imp35(System.Action<bool> p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// A single parameterless Action pushed through the translator.
    /// </summary>
    public void __Gen_Delegate_Imp36(System.Action p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// The SelectType value is pushed through the translator, as the KeyCode enum is above.
    /// </summary>
    public void __Gen_Delegate_Imp37(AlbumSortFilterManager.SelectType p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// One App.UI argument through the translator.
    /// </summary>
    public void __Gen_Delegate_Imp38(App.UI p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// One AppAssetBundle argument through the translator.
    /// </summary>
    public void __Gen_Delegate_Imp39(AppAssetBundle p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    /// <summary>
    /// The object argument goes through the translator and the string after it goes through
    /// lua_pushstring, giving nargs 2.
    /// </summary>
    public void __Gen_Delegate_Imp40(AppCueSheet p0, string p1)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaDLL.Lua.lua_pushstring(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
    
    
    /// <summary>
    /// The ButtonType value goes through the translator, with nargs 1 and no result read back.
    /// </summary>
    public void __Gen_Delegate_Imp41(MemberLevelUpRecommended.ButtonType p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc-1);
        }
    }
}
}
