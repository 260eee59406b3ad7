/*
 * Turns Lua functions into typed C# calls. Each method takes luaEnv.luaEnvLock, pushes the error
 * handler named by errorFuncRef, pushes the Lua function named by luaReference and its integer
 * arguments, runs lua_pcall for exactly one result, converts that result with the environment's
 * ObjectTranslator into the declared return type, and resets the stack. All methods share luaEnv,
 * luaReference and errorFuncRef from the rest of the partial class and keep the same order of
 * steps. They differ only in how many integers they push (zero to three) and in the type they hand
 * to translator.GetObject and cast to.
 */
using System;
using System.Collections.Generic;
using XLua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function held by luaReference with p0 as its only argument and returns its
        /// one result as an MStoryBackstageEpisodeObject. A worked stack trace: with 3 slots
        /// already in use, the handler lands at 4 (errFunc = 4), the function at 5 and p0 at 6.
        /// lua_pcall replaces the function and argument with one result at 5, which is errFunc + 1,
        /// and lua_settop(L, 3) brings the stack back to its earlier height.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MStoryBackstageEpisode.MStoryBackstageEpisodeObject __Gen_Delegate_Imp1467(int p0)
        {
            // All stack work happens under luaEnv.luaEnvLock because the Lua state is shared by
            // every bridge of this environment. C# lock is reentrant, so a Lua function that calls
            // back into another bridge method on the same thread does not block itself.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // The error handler is pushed first so that it sits below the function and its
                // arguments. errFunc is its stack index: lua_pcall needs it as the handler
                // position, and every later index in this method is counted from it.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                // The function must go on the stack before its arguments, because lua_pcall
                // expects the callee directly below the nargs values it consumes.
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                // nresults is fixed at 1, so Lua pads a missing return value with nil or drops
                // extra ones. On success exactly one slot is therefore left at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                // A nonzero status means the Lua function raised an error and the handler at
                // errFunc has already run. errFunc - 1, the stack height before this method pushed
                // anything, is handed to luaEnv.ThrowExceptionFromError.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The explicit cast throws InvalidCastException if the translator returns an
                // object of an unrelated type. A null from the translator passes through the cast
                // as null.
                Comm.Core.Api.GenericObjects.Master.MStoryBackstageEpisode.MStoryBackstageEpisodeObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MStoryBackstageEpisode.MStoryBackstageEpisodeObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MStoryBackstageEpisode.MStoryBackstageEpisodeObject));
                // Setting the top to errFunc - 1 pops the result and the error handler together,
                // leaving the stack as the caller found it. Without this step, every call would
                // leave two extra slots behind.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                // The lock statement releases luaEnv.luaEnvLock as control leaves the block,
                // whether by this return or by an exception.
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same one-integer call as __Gen_Delegate_Imp1467. Only the type given to
        /// translator.GetObject and the cast differ, so the Lua function must yield a value the
        /// translator can turn into an MStoryCrossBackstageObject.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject __Gen_Delegate_Imp1468(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                // The first argument, 1, must equal the single xlua_pushinteger above. A larger
                // count would make lua_pcall take the error handler slot as part of the call.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-integer call returning an MProgramObject. If the stack held 0 slots beforehand,
        /// errFunc is 1, the function sits at 2 and p0 at 3, the result ends at 2, and
        /// lua_settop(L, 0) empties the stack again.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MProgram.MProgramObject __Gen_Delegate_Imp1469(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read at errFunc + 1 rather than at the top (-1), so the index does
                // not depend on how lua_pcall left the slots above it.
                Comm.Core.Api.GenericObjects.Master.MProgram.MProgramObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MProgram.MProgramObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MProgram.MProgramObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-integer call returning an MProgramLessonObject. p0 is pushed before p1, so p0
        /// becomes the Lua function's first parameter. With errFunc = 4, the function sits at 5, p0
        /// at 6 and p1 at 7, and after lua_pcall(L, 2, 1, errFunc) the single result is at 5.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MProgramLesson.MProgramLessonObject __Gen_Delegate_Imp1470(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                // Push order is parameter order. Swapping these two lines would swap the values
                // the Lua function receives as its first and second parameters.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                // nargs is 2 to match the two pushes, so the function slot is found at errFunc + 1
                // exactly as in the one-argument methods.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.GenericObjects.Master.MProgramLesson.MProgramLessonObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MProgramLesson.MProgramLessonObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MProgramLesson.MProgramLessonObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a List of MProgramLessonObject built from one Lua value. The whole list comes
        /// from the single result slot at errFunc + 1, so the Lua function must return one value
        /// the translator maps to this list type, not several separate values.
        /// </summary>
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MProgramLesson.MProgramLessonObject> __Gen_Delegate_Imp1471(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject receives the closed generic List type, and the cast is to that same
                // type, so a result the translator yields as another collection type fails the
                // cast.
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MProgramLesson.MProgramLessonObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MProgramLesson.MProgramLessonObject>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MProgramLesson.MProgramLessonObject>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments, so only the function is pushed and lua_pcall is told nargs = 0. With
        /// errFunc = 4, the function sits at 5 and the result replaces it at 5, the same errFunc +
        /// 1 slot every other method reads.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MProgramLesson.MProgramLessonObject __Gen_Delegate_Imp1472()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                
                // A zero-argument call still asks for exactly one result, so the read and reset
                // below stay the same as in the argument-taking methods.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.GenericObjects.Master.MProgramLesson.MProgramLessonObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MProgramLesson.MProgramLessonObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MProgramLesson.MProgramLessonObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three-integer call returning an MProgramLessonMissionObject. With errFunc = 4, the
        /// function sits at 5 and p0, p1 and p2 at 6, 7 and 8. lua_pcall(L, 3, 1, errFunc)
        /// collapses those four slots into one result at 5.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject __Gen_Delegate_Imp1473(int p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                // Arguments are pushed left to right, so p0, p1 and p2 arrive as the Lua
                // function's first, second and third parameters.
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                // nargs is 3 because three integers were pushed. The result still lands at errFunc
                // + 1, since results replace the function slot whatever the argument count.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same three-integer shape as __Gen_Delegate_Imp1473 with the same stack layout; only the
        /// target type differs, here MStoryProgramLessonEpisodeObject.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject __Gen_Delegate_Imp1474(int p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                // Three arguments, one result: after this call the stack top is errFunc + 1 on
                // success, which is what the read below relies on.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-integer call returning an MProgramPerformanceObject, laid out like
        /// __Gen_Delegate_Imp1470: function at errFunc + 1, p0 at errFunc + 2, p1 at errFunc + 3.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MProgramPerformance.MProgramPerformanceObject __Gen_Delegate_Imp1475(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                // With nargs 2 and nresults 1, a successful call shrinks the pushed block from
                // three slots to one.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.GenericObjects.Master.MProgramPerformance.MProgramPerformanceObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MProgramPerformance.MProgramPerformanceObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MProgramPerformance.MProgramPerformanceObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a List of MProgramPerformanceObject from the single result of a one-integer
        /// call. As in __Gen_Delegate_Imp1471, one Lua value must convert to the entire list.
        /// </summary>
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MProgramPerformance.MProgramPerformanceObject> __Gen_Delegate_Imp1476(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The list type passed to GetObject and the cast must match exactly, because List
                // of a type is not convertible to List of another element type in C#.
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MProgramPerformance.MProgramPerformanceObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MProgramPerformance.MProgramPerformanceObject>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MProgramPerformance.MProgramPerformanceObject>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-integer call returning an MSkillLinkSpecialObject. p0 travels as a Lua integer
        /// through xlua_pushinteger rather than as a float, so the Lua side receives it as an
        /// integer value.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MSkillLinkSpecial.MSkillLinkSpecialObject __Gen_Delegate_Imp1477(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                // If the Lua function raises an error, the handler pushed at errFunc runs before
                // lua_pcall returns its status here.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.GenericObjects.Master.MSkillLinkSpecial.MSkillLinkSpecialObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MSkillLinkSpecial.MSkillLinkSpecialObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MSkillLinkSpecial.MSkillLinkSpecialObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-integer call returning an MProgramTheaterObject. A stack with 7 slots in use gives
        /// errFunc = 8, the function at 9, p0 at 10, the result at 9, and a reset to 7.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MProgramTheater.MProgramTheaterObject __Gen_Delegate_Imp1478(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is converted while still on the stack; the settop below is what
                // finally removes it.
                Comm.Core.Api.GenericObjects.Master.MProgramTheater.MProgramTheaterObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MProgramTheater.MProgramTheaterObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MProgramTheater.MProgramTheaterObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-integer call returning an MWorkspotObject, following the same lock, push, pcall,
        /// convert and reset order as the other one-argument methods.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject __Gen_Delegate_Imp1479(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                // The handler index errFunc is passed on every call, so errors are routed through
                // the errorFuncRef function rather than through plain lua_pcall messages.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-integer call returning an MScoutObject. The translator is read from luaEnv inside
        /// the lock, so it belongs to the same environment whose stack is being used.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MScout.MScoutObject __Gen_Delegate_Imp1480(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The conversion is read from errFunc + 1, the slot where the function was pushed,
                // not from where p0 was pushed.
                Comm.Core.Api.GenericObjects.Master.MScout.MScoutObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MScout.MScoutObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MScout.MScoutObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-integer call returning an MItemObject. Nothing is cached between calls: each call
        /// looks up luaReference again through lua_getref.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MItem.MItemObject __Gen_Delegate_Imp1481(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // A nil result from Lua reaches this cast as whatever the translator returns for
                // it; a null passes through unchanged for this reference type.
                Comm.Core.Api.GenericObjects.Master.MItem.MItemObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MItem.MItemObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-integer call returning an MTitleObject, with stack use limited to three slots at its
        /// peak: handler, function and p0.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject __Gen_Delegate_Imp1482(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject));
                // Resetting to errFunc - 1 rather than to a fixed index keeps the method correct
                // however many slots other code left on the stack before the call.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-integer call returning an MMusicObject. The lock covers all the stack steps, so no
        /// other thread can push between the handler load and the reset.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject __Gen_Delegate_Imp1483(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                // One argument and one result: on success the pushed function and p0 become the
                // single result at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-integer call returning an MPlayerRankObject. With errFunc = 2, the function sits at
        /// 3, p0 at 4, the result at 3, and the reset goes to 1.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject __Gen_Delegate_Imp1484(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                // The status check must come before reading the result, since on an error the slot
                // at errFunc + 1 does not hold a return value.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-integer call returning an MTaskRookieObject, pushing p0 as the single argument to
        /// the function held by luaReference.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MTaskRookie.MTaskRookieObject __Gen_Delegate_Imp1485(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The type object passed to GetObject and the cast both name MTaskRookieObject;
                // they must change together if the return type changes.
                Comm.Core.Api.GenericObjects.Master.MTaskRookie.MTaskRookieObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MTaskRookie.MTaskRookieObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MTaskRookie.MTaskRookieObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-integer call returning an MTaskDailyObject. Its stack layout matches
        /// __Gen_Delegate_Imp1467: handler, function, p0, then one result in the function slot.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject __Gen_Delegate_Imp1486(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject reads but does not remove the value, so the settop below is still
                // needed after the conversion.
                Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-integer call returning an MTaskWeeklyObject, with the same error routing through
        /// errorFuncRef and the same reset to errFunc - 1.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject __Gen_Delegate_Imp1487(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                // lua_pcall runs the function in protected mode, so a Lua error returns a status
                // here instead of unwinding through this C# frame.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-integer call returning an MTaskLimitedObject. The lock must be held from
        /// load_error_func through lua_settop, since every index in between depends on errFunc.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MTaskLimited.MTaskLimitedObject __Gen_Delegate_Imp1488(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // errFunc + 1 is valid only while the stack has not changed since lua_pcall
                // returned, which the lock and the absence of pushes in between ensure.
                Comm.Core.Api.GenericObjects.Master.MTaskLimited.MTaskLimitedObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MTaskLimited.MTaskLimitedObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MTaskLimited.MTaskLimitedObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-integer call returning an MLoginbonusObject from the Mypage response types, using
        /// the same shared luaReference and errorFuncRef as every method here.
        /// </summary>
        public Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject __Gen_Delegate_Imp1489(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                // Exactly one result is requested, matching the single object this method returns.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject __gen_ret = (Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a List of MLoginbonusLimitedObject from the single result of a one-integer call;
        /// one Lua value must convert to the whole list.
        /// </summary>
        public System.Collections.Generic.List<Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject> __Gen_Delegate_Imp1490(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // A Lua value the translator cannot map to this list type fails the cast with
                // InvalidCastException before the stack reset below runs.
                System.Collections.Generic.List<Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-integer call returning an MLoginbonusRookieObject. With errFunc = 5, the function
        /// sits at 6, p0 at 7, the result at 6, and the stack is reset to 4.
        /// </summary>
        public Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject __Gen_Delegate_Imp1491(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The cast narrows the translator's object result to the declared return type.
                Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject __gen_ret = (Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-integer call returning an MLoginbonusJustObject, following the same lock, push,
        /// protected call, convert and reset sequence as the other methods in this class.
        /// </summary>
        public Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject __Gen_Delegate_Imp1492(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    ObjectTranslator translator = luaEnv.translator;

                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                // The handler at errFunc stays below the call throughout, so it remains in place
                // for lua_pcall whether the function succeeds or fails.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject __gen_ret = (Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject));
                // The reset runs before the return, so the stack is back at its earlier height
                // while luaEnv.luaEnvLock is still held.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                return __gen_ret;
            }
        }
    }
}
