/*
 * Lets C# delegates call a Lua function held by luaReference: each method runs on the bridge's
 * shared Lua state under luaEnv.luaEnvLock, pushes the error handler from errorFuncRef, then the
 * function, then its arguments, and runs lua_pcall asking for exactly one result. A nonzero pcall
 * status goes to luaEnv.ThrowExceptionFromError. Otherwise the single result, which sits just
 * above the handler, is converted to the method's return type. On success each method resets the
 * stack top to its height on entry, so handler and result slots do not build up across calls. The
 * methods differ only in how arguments are marshalled and how the result is converted.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Takes one int, so pcall is told there is 1 argument, and returns the Lua result
        /// converted to a UProgramEtudeObject.
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject __Gen_Delegate_Imp1598(int p0)
        {
            // Holds the environment lock across the whole push, call and pop sequence. The Lua
            // state and its stack are shared, so pushes from another thread in between would shift
            // every index computed below.
            lock (luaEnv.luaEnvLock)
            {
                // rawL is the raw state pointer that every LuaAPI call in this method works on.
                System.IntPtr L = luaEnv.rawL;
                // errorFunc is the stack slot of the pushed error handler. The called function
                // lands at errorFunc + 1, its result replaces it there, and errorFunc - 1 is the
                // stack top before this call. Example: with 3 values already on the stack, the
                // handler is at 4, the function at 5 and p0 at 6, and after pcall the result is at
                // 5.
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function must be pushed after the handler and before the arguments, because
                // lua_pcall expects the function directly below its arguments.
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                
                // pcall pops the function and its 1 argument and leaves exactly 1 result, padded
                // with nil if the Lua function returns nothing. Passing errorFunc makes the
                // handler run on a Lua error before the stack unwinds.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                // On a nonzero status, the stack top from before the call is passed so the error
                // path can read the message and restore the stack to its starting height.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // GetObject converts the value at errorFunc + 1 toward the requested type. The
                // explicit cast then throws InvalidCastException if the translator hands back an
                // object of another type.
                Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject __gen_ret = (Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject));
                // Drops the handler and the result in one step, returning the stack to its height
                // on entry. Without it, each call would leave two slots behind.
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Pushes two ints in parameter order, so the Lua function gets them as its first and
        /// second parameters. The argument count given to pcall must be 2 to match. With a smaller
        /// count, pcall would take an argument as the function to call.
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject __Gen_Delegate_Imp1599(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject __gen_ret = (Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Mixes a plain integer push for p0 with translator.Push for the Sys.KameponBox value. The
        /// translator marshals the second argument by its static type, and the one result must
        /// convert to the listed generic List type.
        /// </summary>
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject> __Gen_Delegate_Imp1600(int p0, Sys.KameponBox p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // GetObject is given the closed generic List type, so the conversion of the Lua
                // value at errorFunc + 1 targets a list of UEventKameponObject elements.
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject>)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject>));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Same argument shape as the previous method (an int, then a Sys.KameponBox, 2 arguments
        /// in all). Only the list element type the result is converted to differs.
        /// </summary>
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject> __Gen_Delegate_Imp1601(int p0, Sys.KameponBox p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The result is converted toward a list of UEventKameponSheetObject and cast. The
                // stack is then reset exactly as in the other variants.
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Returns a Sys.KameponType. The value is read through the translator's typed Get overload
        /// with an out parameter, instead of GetObject followed by a cast.
        /// </summary>
        public Sys.KameponType __Gen_Delegate_Imp1602(int p0, Sys.KameponBox p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The declaration and the Get call share this line. Get fills __gen_ret from the
                // result slot just above the handler before the stack is reset.
                Sys.KameponType __gen_ret;translator.Get(L, errorFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Both object parameters go through PushAny, which picks a Lua representation from each
        /// argument's runtime type, and then a bool is pushed. That makes 3 arguments, and the
        /// result is read back as a 64-bit integer.
        /// </summary>
        public long __Gen_Delegate_Imp1603(object p0, object p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                // A C# bool maps directly to a Lua boolean, so p2 needs no translator.
                LuaAPI.lua_pushboolean(L, p2);
                
                // The count of 3 covers p0, p1 and p2. The handler index stays the same however
                // many arguments are pushed, so the result is still found at errorFunc + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // lua_toint64 reads the result slot as a long, which is this method's return
                // value.
                long __gen_ret = LuaAPI.lua_toint64(L, errorFunc + 1);
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Pushes an int, then the Sys.KameponType through translator.Push. The single result is
        /// read as a C# bool.
        /// </summary>
        public bool __Gen_Delegate_Imp1604(int p0, Sys.KameponType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // lua_toboolean follows Lua truthiness: nil and false give false, and any other
                // value gives true. This includes the number 0 and an empty string, so a Lua
                // function returning 0 makes this method return true.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errorFunc + 1);
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// One int in, one UItemObject out. The result is taken from errorFunc + 1 and the stack is
        /// cleaned back to errorFunc - 1.
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UItem.UItemObject __Gen_Delegate_Imp1605(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.GenericObjects.User.UItem.UItemObject __gen_ret = (Comm.Core.Api.GenericObjects.User.UItem.UItemObject)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.GenericObjects.User.UItem.UItemObject));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Takes no arguments, so nothing is pushed between the function and the call, and pcall is
        /// given 0. Example: with 2 values on the stack at entry, the handler is at 3 and the
        /// function at 4, and the list result replaces the function at 4.
        /// </summary>
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UItem.UItemObject> __Gen_Delegate_Imp1606()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                
                // With 0 arguments, pcall pops only the function and pushes one value in its
                // place.
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UItem.UItemObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UItem.UItemObject>)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UItem.UItemObject>));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Sys.ItemEffectType is pushed through the translator's typed Push rather than a raw
        /// integer push, and the result is converted to a list of UItemObject.
        /// </summary>
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UItem.UItemObject> __Gen_Delegate_Imp1607(Sys.ItemEffectType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UItem.UItemObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UItem.UItemObject>)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UItem.UItemObject>));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// No arguments. The Lua result is converted to a List&lt;long&gt;, so the Lua side must
        /// return something the translator can turn into that list.
        /// </summary>
        public System.Collections.Generic.List<long> __Gen_Delegate_Imp1608()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The cast targets the same List<long> type that GetObject was asked for, so it
                // only fails if the translator produces some other kind of object.
                System.Collections.Generic.List<long> __gen_ret = (System.Collections.Generic.List<long>)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.Generic.List<long>));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// A single Sys.TeamType argument goes through the translator, and the result is converted
        /// to List&lt;long&gt; as in the zero-argument variant.
        /// </summary>
        public System.Collections.Generic.List<long> __Gen_Delegate_Imp1609(Sys.TeamType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                System.Collections.Generic.List<long> __gen_ret = (System.Collections.Generic.List<long>)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.Generic.List<long>));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Same shape as the TeamType variant, except that the one argument is a Sys.AttrType,
        /// marshalled by translator.Push.
        /// </summary>
        public System.Collections.Generic.List<long> __Gen_Delegate_Imp1610(Sys.AttrType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                System.Collections.Generic.List<long> __gen_ret = (System.Collections.Generic.List<long>)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.Generic.List<long>));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// One int in and a list of UProgramLessonObject out, using the same handler-relative
        /// result slot.
        /// </summary>
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject> __Gen_Delegate_Imp1611(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject>)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject>));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Pushes two ints in parameter order, so pcall is given 2, and converts the single result
        /// to one UProgramLessonObject instead of a list.
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject __Gen_Delegate_Imp1612(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject __gen_ret = (Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// One int argument. The result is converted to a UTaskRookieObject.
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject __Gen_Delegate_Imp1613(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // If the Lua function returned nothing, this slot holds nil because pcall pads to
                // the one requested result. What the translator yields for nil then decides what
                // this method returns.
                Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject __gen_ret = (Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// One int argument. The result is converted to a UTaskDailyObject with the same pcall,
        /// convert and reset sequence.
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject __Gen_Delegate_Imp1614(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject __gen_ret = (Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// One int argument. The result is converted to a UTaskWeeklyObject.
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject __Gen_Delegate_Imp1615(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The conversion reads the value before lua_settop runs. After the reset, that
                // slot is above the stack top and no longer valid.
                Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject __gen_ret = (Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// One int argument. The result is converted to a UTaskLimitedObject.
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject __Gen_Delegate_Imp1616(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject __gen_ret = (Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// One int argument. The result is converted to a UTitleObject.
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject __Gen_Delegate_Imp1617(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject __gen_ret = (Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// One int argument. The result is converted to a UExchangeObject.
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject __Gen_Delegate_Imp1618(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject __gen_ret = (Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject)translator.GetObject(L, errorFunc + 1, typeof(Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Pushes the Sys.UnitType first through the translator, then the int, for 2 arguments. The
        /// result is converted to an array of nullable longs.
        /// </summary>
        public System.Nullable<long>[] __Gen_Delegate_Imp1619(Sys.UnitType p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The target type is an array, so GetObject is asked for System.Nullable<long>[]
                // and the cast matches that exact array type.
                System.Nullable<long>[] __gen_ret = (System.Nullable<long>[])translator.GetObject(L, errorFunc + 1, typeof(System.Nullable<long>[]));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// p1 is a nullable int, so it goes through translator.Push rather than xlua_pushinteger,
        /// which takes a plain int. The return value is read with xlua_tointeger.
        /// </summary>
        public int __Gen_Delegate_Imp1620(int p0, System.Nullable<int> p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // xlua_tointeger reads the result slot as a C# int, which is returned after the
                // stack reset.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errorFunc + 1);
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// One int in. The result is converted to an array of nullable longs, as in the UnitType
        /// variant but with a single argument.
        /// </summary>
        public System.Nullable<long>[] __Gen_Delegate_Imp1621(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                System.Nullable<long>[] __gen_ret = (System.Nullable<long>[])translator.GetObject(L, errorFunc + 1, typeof(System.Nullable<long>[]));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// No arguments, so pcall is given 0. The result is still read from errorFunc + 1 and
        /// converted to an array of nullable longs.
        /// </summary>
        public System.Nullable<long>[] __Gen_Delegate_Imp1622()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                System.Nullable<long>[] __gen_ret = (System.Nullable<long>[])translator.GetObject(L, errorFunc + 1, typeof(System.Nullable<long>[]));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Pushes p0 with lua_pushint64, which takes a long, then the Sys.UnitType via the
        /// translator, then an int, for 3 arguments. The result comes back as an int.
        /// </summary>
        public int __Gen_Delegate_Imp1623(long p0, Sys.UnitType p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushint64(L, p0);
                translator.Push(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                // The count of 3 must match the three pushes above. The result then replaces the
                // function at errorFunc + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                int __gen_ret = LuaAPI.xlua_tointeger(L, errorFunc + 1);
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Every argument and the result here are primitive, so this variant never fetches the
        /// translator. The long, int and uint each use their own push call, in parameter order.
        /// </summary>
        public float __Gen_Delegate_Imp1624(long p0, int p1, uint p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushint64(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                // p2 is a uint, pushed with xlua_pushuint rather than the int push used for p1.
                LuaAPI.xlua_pushuint(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The Lua number is read as a double and narrowed to float, which keeps about 7
                // significant digits. For example, a result of 16777217 comes back as 16777216.
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, errorFunc + 1);
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Pushes an int, then an arbitrary object through PushAny, and converts the result to a
        /// list of SysUser.SkillParamator.
        /// </summary>
        public System.Collections.Generic.List<SysUser.SkillParamator> __Gen_Delegate_Imp1625(int p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                System.Collections.Generic.List<SysUser.SkillParamator> __gen_ret = (System.Collections.Generic.List<SysUser.SkillParamator>)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.Generic.List<SysUser.SkillParamator>));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Both parameters are plain objects, each marshalled by its runtime type through PushAny,
        /// for 2 arguments. The result type is the same list as in the previous method.
        /// </summary>
        public System.Collections.Generic.List<SysUser.SkillParamator> __Gen_Delegate_Imp1626(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                System.Collections.Generic.List<SysUser.SkillParamator> __gen_ret = (System.Collections.Generic.List<SysUser.SkillParamator>)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.Generic.List<SysUser.SkillParamator>));
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// One long in and an int out, with no translator because both conversions are primitive.
        /// Before pcall, the handler sits at errorFunc, the function at errorFunc + 1 and the long
        /// at errorFunc + 2.
        /// </summary>
        public int __Gen_Delegate_Imp1627(long p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushint64(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // After pcall the long argument and the function are gone, and the single result
                // at errorFunc + 1 is read as an int.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errorFunc + 1);
                LuaAPI.lua_settop(L, errorFunc-1);
                return __gen_ret;
            }
            
        }
        
    }
}
