/*
 * Each method calls one Lua function, held by the bridge as a registry reference, with a fixed C#
 * signature. Each call locks the shared environment and loads the error handler. It then pushes
 * the referenced function and every argument in parameter order and runs lua_pcall with the
 * matching argument count. On success, a method that returns something converts the single result
 * at stack slot errFunc + 1 to its C# type. Every path that reaches lua_settop cuts the stack back
 * to errFunc - 1, so the stack ends the same height it started.
 */
namespace XLua
{
    using System;
    using System.Collections.Generic;

    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Passes two ints, six arbitrary objects and a bool, nine values in all, to the referenced
        /// Lua function and discards any results; the count of 9 given to lua_pcall must match the
        /// nine push calls below, or Lua would take the function or a stray value as an argument.
        /// </summary>
        public void __Gen_Delegate_Imp1628(int p0, int p1, object p2, object p3, object p4, object p5, object p6, object p7, bool p8)
        {
            // The Lua state behind rawL is shared by every bridge of this environment, so the
            // whole push, call and read sequence runs under luaEnvLock; another thread pushing
            // between these steps would shift the slot numbers computed from errFunc.
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            // errFunc is the stack index of the loaded error handler and anchors every later
            // index. For example, with 3 values already on the stack, errFunc is 4, the function
            // sits at 5 and the arguments start at 6.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The referenced function must sit directly above the error handler and below its
            // arguments, because lua_pcall takes the function from just beneath the last nargs
            // values.
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            // PushAny is used for parameters typed object, so the translator picks the Lua form
            // from the runtime value rather than the static type.
            translator.PushAny(L, p2);
            translator.PushAny(L, p3);
            translator.PushAny(L, p4);
            translator.PushAny(L, p5);
            translator.PushAny(L, p6);
            translator.PushAny(L, p7);
            LuaDLL.Lua.lua_pushboolean(L, p8);
            
            // nresults is 0 because this delegate returns void. Lua then pops the function and its
            // nine arguments and leaves nothing above the error handler. errFunc is passed so that
            // runtime errors go through the loaded handler.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
            // A non-zero status means the Lua function raised an error. ThrowExceptionFromError
            // receives errFunc - 1, the stack height from before this call, and the error value
            // sits above it.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Dropping everything above errFunc - 1 removes the error handler pushed at the start.
            // In the example with errFunc at 4, this sets the top back to 3.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    }
        }
        
        /// <summary>
        /// Passes two ints, two objects and a bool to the referenced Lua function and keeps no
        /// result. This is the same sequence as the nine-argument form, with five pushes and a
        /// count of 5.
        /// </summary>
        public void __Gen_Delegate_Imp1629(int p0, int p1, object p2, object p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.PushAny(L, p2);
            translator.PushAny(L, p3);
            LuaDLL.Lua.lua_pushboolean(L, p4);
            
            // The 5 here counts the five push calls above. Changing the parameter list means
            // changing both the pushes and this number.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    }
        }
        
        /// <summary>
        /// Calls the Lua function with one int and reads back its single result as a 64-bit signed
        /// integer. The ObjectTranslator is never fetched here because both the argument and the
        /// result go through plain LuaDLL calls.
        /// </summary>
        public long __Gen_Delegate_Imp1630(int p0)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            // One argument in, one result out. After the call, that result replaces the function
            // in the slot just above the error handler.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result must be read before lua_settop, because the cut to errFunc - 1 removes
            // its slot. With errFunc at 4, the value is read from 5 and the stack then returns to
            // 3.
            long __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Passes an object, a float and a bool to the Lua function and returns whatever the
        /// translator yields for the result as a non-generic IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp1631(object p0, float p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // A float argument goes to Lua through lua_pushnumber, the call used for every float
            // parameter in these methods.
            LuaDLL.Lua.lua_pushnumber(L, p1);
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetObject is asked for IEnumerator, and the cast turns its object result into the
            // return type. A Lua result that the translator cannot give as that type comes back as
            // whatever GetObject produces, and the cast decides whether that is accepted.
            System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Passes an object, a PRESET_ANIMATION_SECTION value, an int and a bool to the Lua
        /// function and discards results.
        /// </summary>
        public void __Gen_Delegate_Imp1632(object p0, TextFx.TextFxAnimationManager.PRESET_ANIMATION_SECTION p1, int p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The typed Push overload is used for the PRESET_ANIMATION_SECTION parameter, while
            // object parameters use PushAny. How the enum value appears in Lua depends on that
            // overload.
            translator.Push(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.lua_pushboolean(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    }
        }
        
        /// <summary>
        /// Calls the Lua function with a PRESET_ANIMATION_SECTION value and an object, and returns
        /// its result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp1633(TextFx.TextFxAnimationManager.PRESET_ANIMATION_SECTION p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_tostring reads the result slot directly with no translator. The string is taken
            // before the stack is cut back, which drops the Lua value.
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Passes an object and a nullable AppScreen.ScreenType to the Lua function and keeps no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp1634(object p0, System.Nullable<AppScreen.ScreenType> p1)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The whole Nullable<AppScreen.ScreenType> is handed to the typed Push overload, so
            // both the null case and the value case are handled there, not in this method.
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    }
        }
        
        /// <summary>
        /// Passes an object and a nullable int to the Lua function and returns its result as an
        /// IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp1635(object p0, System.Nullable<int> p1)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Same result conversion as the three-argument IEnumerator form, taken from the same
            // slot, errFunc + 1, because only the function slot is reused for the one result.
            System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Calls the Lua function with one object and returns its result as an Action that itself
        /// takes an Action.
        /// </summary>
        public System.Action<System.Action> __Gen_Delegate_Imp1636(object p0)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetDelegate is used instead of GetObject because the wanted type is a delegate. The
            // translator builds or finds an Action<Action> for the Lua value at the result slot.
            System.Action<System.Action> __gen_ret = translator.GetDelegate<System.Action<System.Action>>(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Passes an object and a TouchManager.TouchType to the Lua function and returns the result
        /// as TouchManager.TouchData.
        /// </summary>
        public TouchManager.TouchData __Gen_Delegate_Imp1637(object p0, TouchManager.TouchType p1)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result is fetched through GetObject with typeof(TouchManager.TouchData) and then
            // cast to that type.
            TouchManager.TouchData __gen_ret = (TouchManager.TouchData)translator.GetObject(L, errFunc + 1, typeof(TouchManager.TouchData));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Passes an object and a Vector2 to the Lua function and returns its result as a
        /// TouchManager.SwipeDir.
        /// </summary>
        public TouchManager.SwipeDir __Gen_Delegate_Imp1638(object p0, UnityEngine.Vector2 p1)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Vector2 has its own push method on the translator, so the struct goes through that
            // path rather than the general Push or PushAny.
            translator.PushUnityEngineVector2(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The generic Get with an out parameter fills the SwipeDir from the result slot. This
            // value-type path returns the value itself, with no cast from object.
            TouchManager.SwipeDir __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Passes two objects and a Vector2 to the Lua function and discards results, using the
        /// dedicated Vector2 push for the third argument.
        /// </summary>
        public void __Gen_Delegate_Imp1639(object p0, object p1, UnityEngine.Vector2 p2)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushUnityEngineVector2(L, p2);
            
            // Three pushes follow the function, so nargs is 3. Because nresults is 0, nothing is
            // read back before the stack is trimmed.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    }
        }
        
        /// <summary>
        /// Calls the Lua function with one object and returns its result as a
        /// UnityEngine.BoxCollider, converted through GetObject and a cast.
        /// </summary>
        public UnityEngine.BoxCollider __Gen_Delegate_Imp1640(object p0)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The requested type passed to GetObject and the cast target must name the same type.
            UnityEngine.BoxCollider __gen_ret = (UnityEngine.BoxCollider)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.BoxCollider));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Calls the Lua function with one object and returns a Vector2 read through the
        /// out-parameter Get overload.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp1641(object p0)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // As with SwipeDir, the value type is filled in place from errFunc + 1, and the value
            // survives the lua_settop that follows because it is already copied into a C# local.
            UnityEngine.Vector2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Passes an object and a UnityEngine.KeyCode to the Lua function and keeps no result. The
        /// key code goes through the typed Push overload.
        /// </summary>
        public void __Gen_Delegate_Imp1642(object p0, UnityEngine.KeyCode p1)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // KeyCode is an enum, so it uses the same typed Push path as the other enum parameters
            // in these methods.
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    }
        }
        
        /// <summary>
        /// Calls the Lua function with one object and returns the result as
        /// TutorialBirthdayMain.Birthday, converted through GetObject and a cast.
        /// </summary>
        public TutorialBirthdayMain.Birthday __Gen_Delegate_Imp1643(object p0)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result is read from errFunc + 1 before the stack is trimmed, which keeps the
            // result-first, trim-second order used by every method here that returns a value.
            TutorialBirthdayMain.Birthday __gen_ret = (TutorialBirthdayMain.Birthday)translator.GetObject(L, errFunc + 1, typeof(TutorialBirthdayMain.Birthday));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Calls the Lua function with one int and returns the result as an unsigned 64-bit
        /// integer.
        /// </summary>
        public ulong __Gen_Delegate_Imp1644(int p0)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_touint64 is the unsigned twin of the lua_toint64 read used in the long-returning
            // method. The same slot, errFunc + 1, holds the one result.
            ulong __gen_ret = LuaDLL.Lua.lua_touint64(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Passes an object and a TutorialMainDef.CursorType to the Lua function and discards
        /// results.
        /// </summary>
        public void __Gen_Delegate_Imp1645(object p0, TutorialMainDef.CursorType p1)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The typed Push overload receives the CursorType value.
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    }
        }
        
        /// <summary>
        /// Passes an object, a TutorialMainManager.AnchorType and a second object to the Lua
        /// function, in that order, and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp1646(object p0, TutorialMainManager.AnchorType p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The enum is pushed between the two PushAny calls, so it reaches Lua as the second
            // argument. Reordering these lines would reorder what the Lua function receives.
            translator.Push(L, p1);
            translator.PushAny(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    }
        }
        
        /// <summary>
        /// Passes an object, two ints, two more objects and a bool, six values in all, to the Lua
        /// function and discards results.
        /// </summary>
        public void __Gen_Delegate_Imp1647(object p0, int p1, int p2, object p3, object p4, bool p5)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            translator.PushAny(L, p3);
            translator.PushAny(L, p4);
            LuaDLL.Lua.lua_pushboolean(L, p5);
            
            // Six pushes above give nargs 6. With errFunc at 4, the function is at 5 and the
            // arguments occupy 6 through 11 before the call.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    }
        }
        
        /// <summary>
        /// Passes an object, a TutorialSubDef.ScreenType and an object to the Lua function and
        /// keeps no result. The layout matches the AnchorType method, with a different enum in the
        /// middle.
        /// </summary>
        public void __Gen_Delegate_Imp1648(object p0, TutorialSubDef.ScreenType p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The enum is the second argument, pushed through the typed overload.
            translator.Push(L, p1);
            translator.PushAny(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    }
        }
        
        /// <summary>
        /// Passes an object, a float and a bool to the Lua function with no result. The arguments
        /// match the IEnumerator-returning method with the same parameters, but nresults is 0 here.
        /// </summary>
        public void __Gen_Delegate_Imp1649(object p0, float p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            // nresults 0 means the Lua function's return values are all dropped by lua_pcall, so
            // only the error handler remains above errFunc - 1 afterwards.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    }
        }
        
        /// <summary>
        /// Passes an object and two floats to the Lua function and returns the result as
        /// TweenAlpha.
        /// </summary>
        public TweenAlpha __Gen_Delegate_Imp1650(object p0, float p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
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
            // The single result is converted with GetObject for TweenAlpha and cast. The
            // tween-returning methods that follow all use this same GetObject-and-cast pattern
            // with their own type.
            TweenAlpha __gen_ret = (TweenAlpha)translator.GetObject(L, errFunc + 1, typeof(TweenAlpha));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Passes an object, a float and a UnityEngine.Color to the Lua function and returns the
        /// result as TweenColor.
        /// </summary>
        public TweenColor __Gen_Delegate_Imp1651(object p0, float p1, UnityEngine.Color p2)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            // Color has a dedicated translator push, like Vector2, Vector3 and Quaternion in the
            // other methods.
            translator.PushUnityEngineColor(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TweenColor __gen_ret = (TweenColor)translator.GetObject(L, errFunc + 1, typeof(TweenColor));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Passes an object and two floats to the Lua function and returns the result as TweenFOV.
        /// The stack handling is identical to the TweenAlpha form, and only the result type
        /// differs.
        /// </summary>
        public TweenFOV __Gen_Delegate_Imp1652(object p0, float p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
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
            TweenFOV __gen_ret = (TweenFOV)translator.GetObject(L, errFunc + 1, typeof(TweenFOV));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Passes an object and two floats to the Lua function and returns the result as TweenFill.
        /// </summary>
        public TweenFill __Gen_Delegate_Imp1653(object p0, float p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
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
            TweenFill __gen_ret = (TweenFill)translator.GetObject(L, errFunc + 1, typeof(TweenFill));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Calls the Lua function with one object and returns the result as UIWidget, converted
        /// through GetObject and a cast.
        /// </summary>
        public UIWidget __Gen_Delegate_Imp1654(object p0)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UIWidget __gen_ret = (UIWidget)translator.GetObject(L, errFunc + 1, typeof(UIWidget));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Passes an object, a float and an int to the Lua function and returns the result as
        /// TweenHeight.
        /// </summary>
        public TweenHeight __Gen_Delegate_Imp1655(object p0, float p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            // The third argument is an int, so it uses xlua_pushinteger rather than
            // lua_pushnumber, unlike the two-float tween methods.
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TweenHeight __gen_ret = (TweenHeight)translator.GetObject(L, errFunc + 1, typeof(TweenHeight));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Passes an object and two floats to the Lua function and returns the result as
        /// TweenOrthoSize.
        /// </summary>
        public TweenOrthoSize __Gen_Delegate_Imp1656(object p0, float p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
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
            TweenOrthoSize __gen_ret = (TweenOrthoSize)translator.GetObject(L, errFunc + 1, typeof(TweenOrthoSize));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Passes an object, a float and a Vector3 to the Lua function and returns the result as
        /// TweenPosition.
        /// </summary>
        public TweenPosition __Gen_Delegate_Imp1657(object p0, float p1, UnityEngine.Vector3 p2)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            // Vector3 goes through its dedicated translator push.
            translator.PushUnityEngineVector3(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TweenPosition __gen_ret = (TweenPosition)translator.GetObject(L, errFunc + 1, typeof(TweenPosition));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Passes the same three values as the previous method plus a trailing bool, and also
        /// returns a TweenPosition. The extra argument raises nargs to 4.
        /// </summary>
        public TweenPosition __Gen_Delegate_Imp1658(object p0, float p1, UnityEngine.Vector3 p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            translator.PushUnityEngineVector3(L, p2);
            LuaDLL.Lua.lua_pushboolean(L, p3);
            
            // Four pushes above give nargs 4, while nresults stays 1 for the TweenPosition result.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TweenPosition __gen_ret = (TweenPosition)translator.GetObject(L, errFunc + 1, typeof(TweenPosition));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Passes an object and a UnityEngine.Quaternion to the Lua function and discards results.
        /// </summary>
        public void __Gen_Delegate_Imp1659(object p0, UnityEngine.Quaternion p1)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Quaternion has its own translator push, used here and in the TweenRotation method.
            translator.PushUnityEngineQuaternion(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    }
        }
        
        /// <summary>
        /// Passes an object, a float and a Quaternion to the Lua function and returns the result as
        /// TweenRotation.
        /// </summary>
        public TweenRotation __Gen_Delegate_Imp1660(object p0, float p1, UnityEngine.Quaternion p2)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            // The Quaternion is the third argument, after the float pushed by lua_pushnumber.
            translator.PushUnityEngineQuaternion(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TweenRotation __gen_ret = (TweenRotation)translator.GetObject(L, errFunc + 1, typeof(TweenRotation));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Passes an object, a float and a Vector3 to the Lua function and returns the result as
        /// TweenScale. This has the same layout as the three-argument TweenPosition form.
        /// </summary>
        public TweenScale __Gen_Delegate_Imp1661(object p0, float p1, UnityEngine.Vector3 p2)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            translator.PushUnityEngineVector3(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TweenScale __gen_ret = (TweenScale)translator.GetObject(L, errFunc + 1, typeof(TweenScale));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
        
        /// <summary>
        /// Passes an object, a float and another object to the Lua function and returns the result
        /// as TweenTransform.
        /// </summary>
        public TweenTransform __Gen_Delegate_Imp1662(object p0, float p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
                    {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            // The third parameter is typed object, so it goes through PushAny like the first.
            translator.PushAny(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The TweenTransform is read from errFunc + 1 before the final trim back to errFunc -
            // 1, the same result-then-trim order as every other value-returning method in the
            // class.
            TweenTransform __gen_ret = (TweenTransform)translator.GetObject(L, errFunc + 1, typeof(TweenTransform));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
                    }
        }
    }
}
