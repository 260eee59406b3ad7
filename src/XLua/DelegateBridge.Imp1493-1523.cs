/*
 * Routes C# delegate calls into a Lua function held by this DelegateBridge. Each method locks the
 * shared Lua environment, pushes the error handler and then the referenced Lua function, pushes
 * its C# arguments in parameter order, and runs the function with lua_pcall. A non-zero status
 * becomes a C# exception through luaEnv.ThrowExceptionFromError. Otherwise, for methods that
 * return a value, the single result is read from the slot just above the handler and converted to
 * the return type. Every method then resets the stack to the height it had on entry, so no slots
 * leak between calls. The methods differ only in how many arguments they push, which push call
 * each argument type uses, and how the result is read back.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        //MasterEvent
        public Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject __Gen_Delegate_Imp1493(int p0)
        {
            // Every call into the Lua state goes through luaEnv.luaEnvLock because rawL is one
            // shared state, and two threads pushing onto it at once would interleave their stack
            // slots. The lock is held for the whole body, so the result conversion and the stack
            // reset are covered too.
            lock(luaEnv.luaEnvLock){
                // L is the raw pointer to the shared Lua state, and every stack operation below
                // acts on it.
                System.IntPtr L = luaEnv.rawL;
                // load_error_func pushes the handler referenced by errorFuncRef and returns its
                // stack index, and every later index is taken relative to it. For example, with 2
                // slots in use on entry the handler lands at 3, so errFunc is 3, the function goes
                // to 4 and p0 to 5.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                // The translator converts between C# objects and Lua values; in this method it is
                // needed only to read the result back.
                var translator = luaEnv.translator;
                // lua_getref pushes the Lua function this bridge wraps, identified by
                // luaReference, directly above the handler. That puts it at errFunc + 1, which is
                // where lua_pcall will look for it below the arguments.
                LuaAPI.lua_getref(L, luaReference);
                // The int goes onto the stack as a Lua integer. The order of pushes is the order
                // in which the Lua function receives its parameters.
                LuaAPI.xlua_pushinteger(L, p0);
                
                
                // lua_pcall pops the function and its 1 argument and asks for exactly 1 result: a
                // missing result becomes nil and any extras are dropped. Passing errFunc as the
                // message handler makes a Lua error return a non-zero status instead of unwinding.
                // In the example, the result replaces the function at slot 4.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                // Any non-zero status counts as an error. The value passed, errFunc - 1, is the
                // stack height before the handler was pushed, which is the same level the success
                // path restores.
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result sits at errFunc + 1. GetObject converts it toward the requested type,
                // and the explicit cast throws InvalidCastException if the returned object is of
                // some other type; a null passes through the cast as null.
                Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject));
                // Setting the top to errFunc - 1 removes both the result and the handler, leaving
                // the stack as it was on entry. The conversion above has to come first because it
                // reads the slot this call drops.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        //MasterEvenPointReward
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject> __Gen_Delegate_Imp1494(int p0)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                
                
                // This uses the same protocol as the method above: one integer argument in, one
                // result out, with the handler at errFunc.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The closed List type is handed to GetObject, so producing the list from the Lua
                // value is the translator's job; this method only checks the cast.
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        //MasterEventRankingReward
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject> __Gen_Delegate_Imp1495(int p0)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Only the element type of the requested list differs from the method above. Any
                // change to the stack protocol has to be mirrored in every method in this class,
                // since each one repeats it inline.
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        //MasterEventPointLoopReward
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject> __Gen_Delegate_Imp1496(int p0)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // xlua_pushinteger pushes p0, so the Lua side receives an integer value rather
                // than an arbitrary object.
                LuaAPI.xlua_pushinteger(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        //MasterStoryEventEpisode
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject> __Gen_Delegate_Imp1497(int p0)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                
                
                // The 1 here must equal the number of values pushed after the function. If it were
                // 2, lua_pcall would take the handler at errFunc as the function and call it with
                // the real function and p0 as its arguments.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        //MasterProgramEtude
        public Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject __Gen_Delegate_Imp1498(int p0, int p1)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // p0 and then p1 are pushed, and Lua receives them as its first and second
                // parameters.
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                
                // nargs is 2 to match the two pushes, so lua_pcall finds the function at top - 2,
                // which is errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        //MasterEventKameponParam
        public Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject __Gen_Delegate_Imp1499(int p0, Sys.KameponBox p1)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                // Sys.KameponBox goes through translator.Push rather than a raw integer push, so
                // its Lua form is whatever the translator produces for that type.
                translator.Push(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Reading the result works the same as for the single-int variants; only the cast
                // target changes.
                Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        //MasterEventKameponParamSheet
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> __Gen_Delegate_Imp1500(int p0, Sys.KameponBox p1, Sys.KameponType p2)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                // Both typed values use translator.Push after the raw integer, giving three
                // arguments in total to match the 3 passed to lua_pcall.
                translator.Push(L, p1);
                translator.Push(L, p2);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // A list of sheet objects is requested from the one result slot at errFunc + 1.
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        //MasterExchange
        public Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject __Gen_Delegate_Imp1501(int p0)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // The single int is the only argument, matching the 1 in the call below.
                LuaAPI.xlua_pushinteger(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // If the Lua function returns nothing, slot errFunc + 1 still holds nil because
                // one result was requested. What GetObject returns for nil therefore decides what
                // this method returns.
                Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        //CardParamator
        public SysMaster.CardParamator __Gen_Delegate_Imp1502(int p0, int p1, int p2, System.Nullable<double> p3)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                // The Nullable<double> is pushed through the translator, which also receives the
                // case where p3 has no value. The three ints before it use the raw integer push.
                translator.Push(L, p3);
                
                
                // Four values are pushed and four are counted. With 2 slots in use on entry, the
                // handler is at 3, the function at 4 and p0 to p3 at 5 through 8; after the call
                // the single result is at 4.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is cast to SysMaster.CardParamator from the slot that held the
                // function before the call.
                SysMaster.CardParamator __gen_ret = (SysMaster.CardParamator)translator.GetObject(L, errFunc + 1, typeof(SysMaster.CardParamator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with two ints and a uint and returns a uint. Both directions use
        /// raw LuaAPI calls, so no translator is fetched here.
        /// </summary>
        public uint __Gen_Delegate_Imp1503(int p0, int p1, uint p2)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                // p2 goes through xlua_pushuint rather than the int push, keeping its unsigned
                // type on the way into Lua.
                LuaAPI.xlua_pushuint(L, p2);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // xlua_touint reads the result slot as an unsigned integer, with no translator
                // involved.
                uint __gen_ret = LuaAPI.xlua_touint(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This is the same pattern as the method above without the uint argument: two ints in, one
        /// uint out.
        /// </summary>
        public uint __Gen_Delegate_Imp1504(int p0, int p1)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                
                // A count of 2 matches the two integer pushes above.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                uint __gen_ret = LuaAPI.xlua_touint(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with two ints and an object and returns its result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp1505(int p0, int p1, object p2)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                // Because p2 is declared as object, PushAny chooses the Lua representation from
                // its runtime type.
                translator.PushAny(L, p2);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tostring reads the result slot. Under the Lua C API rules, a number result
                // is converted to its string form in place.
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        //AdlibSkillSet
        public SysMaster.AdlibSkillSet __Gen_Delegate_Imp1506(int p0, int p1, object p2)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                // The object goes last, so the Lua function receives it as its third parameter.
                translator.PushAny(L, p2);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is converted to SysMaster.AdlibSkillSet, using the same stack layout
                // as the string-returning method above.
                SysMaster.AdlibSkillSet __gen_ret = (SysMaster.AdlibSkillSet)translator.GetObject(L, errFunc + 1, typeof(SysMaster.AdlibSkillSet));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        //MasterCampaign
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject> __Gen_Delegate_Imp1507()
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // No arguments follow the function, so the function is the top of the stack when
                // lua_pcall runs.
                LuaAPI.lua_getref(L, luaReference);
                
                
                // nargs is 0 and one result is still requested, so the list comes back at errFunc
                // + 1 as usual.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a Sys.CampaignTarget and an object and returns the same list type as the
        /// zero-argument method above. The first argument goes through translator.Push and the
        /// second through PushAny.
        /// </summary>
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject> __Gen_Delegate_Imp1508(Sys.CampaignTarget p0, object p1)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                
                
                // The 2 matches the typed push and the PushAny above.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        //MasterEventBoostCard
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject> __Gen_Delegate_Imp1509(int p0)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // A single integer argument is pushed before the call.
                LuaAPI.xlua_pushinteger(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The MEventBoostCardObject list is read from errFunc + 1 before the reset removes
                // it.
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        //Kamepon
        public int __Gen_Delegate_Imp1510(int p0, Sys.KameponBox p1)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                // The box value is pushed through the translator, as in the other KameponBox
                // methods in this class.
                translator.Push(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // xlua_tointeger reads the result slot as a C# int.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one bool and returns an int. Both directions use raw LuaAPI calls, so no
        /// translator is fetched.
        /// </summary>
        public int __Gen_Delegate_Imp1511(bool p0)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                LuaAPI.lua_getref(L, luaReference);
                // lua_pushboolean pushes a Lua boolean, so the Lua side receives true or false
                // rather than a number.
                LuaAPI.lua_pushboolean(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The int result is taken from errFunc + 1, the same slot every other method
                // reads.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an int and a nullable int and returns the Lua result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp1512(int p0, System.Nullable<int> p1)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                // The Nullable<int> goes through translator.Push because xlua_pushinteger takes
                // only a plain int.
                translator.Push(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an int, an object and a bool, each pushed with its own call, and returns a string.
        /// </summary>
        public string __Gen_Delegate_Imp1513(int p0, object p1, bool p2)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                translator.PushAny(L, p1);
                // The bool is pushed last, so it becomes the third Lua parameter, matching the 3
                // in lua_pcall.
                LuaAPI.lua_pushboolean(L, p2);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes two ints and returns a string using only raw LuaAPI calls, so no translator is
        /// fetched.
        /// </summary>
        public string __Gen_Delegate_Imp1514(int p0, int p1)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The string is read before the reset, which would otherwise remove the result
                // slot.
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        //Api
        public void __Gen_Delegate_Imp1515(Comm.Api.enApiType p0, object p1, object p2)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // enApiType is pushed through PushCommApienApiType, a push method specific to that
                // type, instead of the general Push.
                translator.PushCommApienApiType(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                
                // nresults is 0 because the method returns void, so any value the Lua function
                // returns is discarded. No conversion step sits between the status check and the
                // reset.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The handler is still on the stack even without a result, so the reset to errFunc
                // - 1 is needed in the void methods too.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Passes a System.DateTime through translator.Push and returns the Lua result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp1516(System.DateTime p0)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The text result is read from errFunc + 1 before the stack is reset.
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The two-argument void form of the enApiType call above; the object is pushed with
        /// PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp1517(Comm.Api.enApiType p0, object p1)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushCommApienApiType(L, p0);
                translator.PushAny(L, p1);
                
                
                // Two arguments and no results are requested, matching the void return type.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The long is pushed with lua_pushint64, so the value goes in through a 64-bit push rather
        /// than the int push. The call asks for no results.
        /// </summary>
        public void __Gen_Delegate_Imp1518(long p0, int p1, object p2)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushint64(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                
                
                // A count of 3 covers the long, the int and the object.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// ChallengeType is pushed through translator.Push and the two objects through PushAny;
        /// nothing is returned.
        /// </summary>
        public void __Gen_Delegate_Imp1519(AppSceneChallenge.ChallengeType p0, object p1, object p2)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                
                // With three arguments and zero results, only the handler remains above the entry
                // height after the call.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Pushes nine arguments of mixed kinds in parameter order, each with the push call that
        /// matches its type, and the 9 in lua_pcall has to track that count.
        /// </summary>
        public void __Gen_Delegate_Imp1520(int p0, int p1, int p2, long p3, int p4, object p5, uint p6, int p7, object p8)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.lua_pushint64(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                translator.PushAny(L, p5);
                LuaAPI.xlua_pushuint(L, p6);
                LuaAPI.xlua_pushinteger(L, p7);
                translator.PushAny(L, p8);
                
                
                // With 2 slots in use on entry, the handler is at 3, the function at 4 and the
                // arguments at 5 through 13. lua_pcall pops those 10 values and leaves nothing, so
                // the reset to 2 only removes the handler.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Pushes two ints and an object in that order and discards any Lua return value.
        /// </summary>
        public void __Gen_Delegate_Imp1521(int p0, int p1, object p2)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                
                
                // Three arguments and no results; an error status throws before the reset.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Like the method above, except the middle argument is a uint pushed with xlua_pushuint.
        /// </summary>
        public void __Gen_Delegate_Imp1522(int p0, uint p1, object p2)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushuint(L, p1);
                translator.PushAny(L, p2);
                
                
                // The 3 counts the int, the uint and the object pushed above.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Pushes a uint and an object and discards any Lua return value.
        /// </summary>
        public void __Gen_Delegate_Imp1523(uint p0, object p1)
        {
            lock(luaEnv.luaEnvLock){
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushuint(L, p0);
                translator.PushAny(L, p1);
                
                
                // Two arguments and no results are requested; the reset after it leaves the stack
                // at its entry height.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        

    }
}
