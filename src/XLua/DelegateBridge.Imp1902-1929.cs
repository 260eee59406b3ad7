/*
 * Calls one Lua function, held through luaReference, from C# with fixed, typed signatures: each
 * method turns its arguments into Lua values, runs the function and turns its first result, if
 * any, back into the C# return type. Every method follows the same sequence on the shared Lua
 * state: take luaEnv.luaEnvLock, load the error handler, push the function and its arguments, run
 * lua_pcall, raise a C# exception on failure, read the result and reset the stack top. The index
 * errFunc ties these steps together, since the callee slot, the result slot and the cleanup height
 * are all measured from it.
 */
using System;
using System.Collections.Generic;

using System.Runtime.CompilerServices;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Passes one UniWebViewMessage to the Lua function and returns its first result as a
        /// string; every later method in this file repeats these steps with different push and read
        /// calls.
        /// </summary>
        public string __Gen_Delegate_Imp1902(UniWebViewMessage p0)
        {
            // The lock serialises every use of the single Lua state, whose stack all callers
            // share; two threads interleaving pushes would mix up each other's argument and result
            // slots. A C# lock is released on exception too, so the throw on the error path does
            // not leave it held.
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // errFunc is the stack index of the error handler that lua_pcall is given below,
                // and every later index is measured from it. Example: with 5 values on the stack
                // on entry, the handler sits at 6, so errFunc is 6, errFunc - 1 is 5 and the
                // result slot errFunc + 1 is 7.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function must go on the stack before its arguments, because lua_pcall finds
                // the callee just below the nargs values on top.
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                // One argument, one result: Lua adjusts the result count to exactly 1, padding
                // with nil when the function returns nothing and dropping extra values, so slot
                // errFunc + 1 holds a value after a successful call.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read before lua_settop because setting the top to errFunc - 1
                // discards the slot at errFunc + 1.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                // Returns the stack to its height on entry, removing the handler and the result so
                // repeated calls do not make the stack grow.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The typed message goes through translator.Push and the object through PushAny; values
        /// land on the stack in parameter order, p0 first, which is the order the Lua function
        /// receives them.
        /// </summary>
        public void __Gen_Delegate_Imp1903(UniWebViewMessage p0, object p1)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                
                
                // nresults 0 makes lua_pcall discard anything the Lua function returns, so after
                // the call only the handler remains above the entry height and lua_settop removes
                // it.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns the first result converted by translator.GetObject; the cast to
        /// Dictionary&lt;string, string&gt; throws InvalidCastException if GetObject yields an
        /// object of another type, while a null result passes through as null.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> __Gen_Delegate_Imp1904(UniWebViewMessage p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject receives the target type so the translator can convert the Lua value
                // toward it; the explicit cast then narrows the object it returns to the declared
                // return type.
                System.Collections.Generic.Dictionary<string, string> __gen_ret = (System.Collections.Generic.Dictionary<string, string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, string>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same steps as the dictionary-returning method, but with an object argument pushed
        /// through PushAny and a RectTransform result read through GetObject and a cast.
        /// </summary>
        public UnityEngine.RectTransform __Gen_Delegate_Imp1905(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.RectTransform __gen_ret = (UnityEngine.RectTransform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.RectTransform));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument and a BoxSliderEvent result, read through GetObject with its target
        /// type and then cast.
        /// </summary>
        public UnityEngine.UI.BoxSlider.BoxSliderEvent __Gen_Delegate_Imp1906(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.UI.BoxSlider.BoxSliderEvent __gen_ret = (UnityEngine.UI.BoxSlider.BoxSliderEvent)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.UI.BoxSlider.BoxSliderEvent));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes an object and then a CanvasUpdate value through the translator's general Push,
        /// and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp1907(object p0, UnityEngine.UI.CanvasUpdate p1)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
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
        /// The two ints skip the translator and go straight onto the stack with xlua_pushinteger,
        /// and the int result is read back with xlua_tointeger.
        /// </summary>
        public int __Gen_Delegate_Imp1908(object p0, object p1, int p2, int p3)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                
                // nargs 4 matches the four pushes above; with 3, lua_pcall would take p0 as the
                // callee, since the callee is found just below the top nargs values.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The long travels through lua_pushint64 and comes back through lua_toint64, keeping all
        /// 64 bits instead of passing through a double; a value such as 2^53 + 1 would not survive
        /// a double round trip. The SeekOrigin enum goes through translator.Push.
        /// </summary>
        public long __Gen_Delegate_Imp1909(object p0, long p1, System.IO.SeekOrigin p2)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushint64(L, p1);
                translator.Push(L, p2);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                long __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The orientation value goes through its own push method, PushUniWebViewOrientation, and
        /// the two object arguments go through PushAny; the edge-insets result comes back through
        /// GetObject and a cast.
        /// </summary>
        public UniWebViewEdgeInsets __Gen_Delegate_Imp1910(object p0, object p1, UniWebViewOrientation p2)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushUniWebViewOrientation(L, p2);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UniWebViewEdgeInsets __gen_ret = (UniWebViewEdgeInsets)translator.GetObject(L, errFunc + 1, typeof(UniWebViewEdgeInsets));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Value-type results such as Color are filled through translator.Get with an out parameter
        /// rather than through GetObject and a cast.
        /// </summary>
        public UnityEngine.Color __Gen_Delegate_Imp1911(object p0, int p1)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // __gen_ret is declared without a value; the out parameter obliges Get to assign
                // it before returning, so it is definitely assigned by the time it is returned.
                UnityEngine.Color __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The VertexColour result comes back through GetObject with its target type and a cast,
        /// the same route the reference-type results take.
        /// </summary>
        public VertexColour __Gen_Delegate_Imp1912(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                VertexColour __gen_ret = (VertexColour)translator.GetObject(L, errFunc + 1, typeof(VertexColour));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two object arguments, both through PushAny, with the same VertexColour read as the
        /// single-argument variant.
        /// </summary>
        public VertexColour __Gen_Delegate_Imp1913(object p0, object p1)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                VertexColour __gen_ret = (VertexColour)translator.GetObject(L, errFunc + 1, typeof(VertexColour));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The float is pushed with lua_pushnumber, which takes a double, so it reaches Lua widened
        /// without loss.
        /// </summary>
        public VertexColour __Gen_Delegate_Imp1914(object p0, float p1)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushnumber(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                VertexColour __gen_ret = (VertexColour)translator.GetObject(L, errFunc + 1, typeof(VertexColour));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four colours follow the object, each through PushUnityEngineColor, so the Lua function
        /// receives five arguments in parameter order.
        /// </summary>
        public void __Gen_Delegate_Imp1915(object p0, UnityEngine.Color p1, UnityEngine.Color p2, UnityEngine.Color p3, UnityEngine.Color p4)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineColor(L, p1);
                translator.PushUnityEngineColor(L, p2);
                translator.PushUnityEngineColor(L, p3);
                translator.PushUnityEngineColor(L, p4);
                
                
                // 5 is one object plus four colours; any values the function returns are dropped
                // because nresults is 0.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The ushort is widened to int for xlua_pushinteger; every ushort value, 0 through 65535,
        /// fits, so nothing is lost on the way in.
        /// </summary>
        public void __Gen_Delegate_Imp1916(object p0, object p1, ushort p2, object p3)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Only numbers are pushed, so this method never reads luaEnv.translator; both floats are
        /// widened to double by lua_pushnumber.
        /// </summary>
        public void __Gen_Delegate_Imp1917(float p0, float p1)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushnumber(L, p0);
                LuaDLL.Lua.lua_pushnumber(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Object, colour and float are pushed in parameter order through PushAny,
        /// PushUnityEngineColor and lua_pushnumber; no result is kept.
        /// </summary>
        public void __Gen_Delegate_Imp1918(object p0, UnityEngine.Color p1, float p2)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineColor(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same shape as the colour variant above, with a Vector3 pushed through its own method in
        /// the middle slot.
        /// </summary>
        public void __Gen_Delegate_Imp1919(object p0, UnityEngine.Vector3 p1, float p2)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Both Rect values are pushed with the general translator.Push, and the Rect result is
        /// filled through Get with an out parameter.
        /// </summary>
        public UnityEngine.Rect __Gen_Delegate_Imp1920(UnityEngine.Rect p0, UnityEngine.Rect p1, float p2)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.Push(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Rect __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Vector3 arguments use the dedicated push method and the result is read through Get, so
        /// this value-type result needs no cast.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp1921(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1, float p2)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushUnityEngineVector3(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The Vector2 counterpart of the Vector3 method above, with the same argument order and
        /// the same Get-based read.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp1922(UnityEngine.Vector2 p0, UnityEngine.Vector2 p1, float p2)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushUnityEngineVector2(L, p0);
                translator.PushUnityEngineVector2(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Vector2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A single Color argument goes in, and the Texture2D result comes back through GetObject
        /// and a cast.
        /// </summary>
        public UnityEngine.Texture2D __Gen_Delegate_Imp1923(UnityEngine.Color p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushUnityEngineColor(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Texture2D __gen_ret = (UnityEngine.Texture2D)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Texture2D));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object and an int go in, and the GameObject result comes back through GetObject and a
        /// cast.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp1924(object p0, int p1)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Spreads the array across the Lua call as separate arguments rather than pushing the
        /// array as one value.
        /// </summary>
        public System.Collections.Hashtable __Gen_Delegate_Imp1925(object[] p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                // A null array pushes nothing. For an array {a, b, c}, three values are pushed in
                // index order, so the Lua function sees a as its first argument.
                if(p0 != null) for(int __gen_i = 0; __gen_i < p0.Length; __gen_i++)
                {
                    translator.PushAny(L, p0[__gen_i]);
                }
                
                // nargs is derived from the same array so it matches the number of values pushed:
                // 3 for a three-element array, and 0 for null or an empty array, in which case the
                // function runs with no arguments.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, p0 == null ? 0 : p0.Length, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The Hashtable result is converted through GetObject with its target type and
                // then cast.
                System.Collections.Hashtable __gen_ret = (System.Collections.Hashtable)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Hashtable));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object, colour and object are pushed in parameter order, and return values are dropped.
        /// </summary>
        public void __Gen_Delegate_Imp1926(object p0, UnityEngine.Color p1, object p2)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineColor(L, p1);
                translator.PushAny(L, p2);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One object argument and a Hashtable result, without the argument spreading of the array
        /// variant.
        /// </summary>
        public System.Collections.Hashtable __Gen_Delegate_Imp1927(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Hashtable __gen_ret = (System.Collections.Hashtable)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Hashtable));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a float from a Lua number: lua_tonumber yields a double and the cast narrows it,
        /// so 0.1 comes back as the nearest float, about 0.100000001.
        /// </summary>
        public float __Gen_Delegate_Imp1928(object p0, float p1, float p2, float p3)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushnumber(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                LuaDLL.Lua.lua_pushnumber(L, p3);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // In the standard Lua C API, lua_tonumber gives 0 for a value that is neither a
                // number nor a numeric string, so a nil result becomes 0f here rather than an
                // error.
                float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The three-argument counterpart of the method above, with the same double-to-float
        /// narrowing of the result.
        /// </summary>
        public float __Gen_Delegate_Imp1929(object p0, float p1, float p2)
        {
            lock(luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushnumber(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
