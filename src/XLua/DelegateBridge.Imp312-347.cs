#pragma warning disable 618

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the Lua function with an object and an int and converts its single result to
        /// MEventBoostCardObject. The later methods differ from this one only in argument count,
        /// how each argument is pushed and how the result is read.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject __Gen_Delegate_Imp312(object p0, int p1)
        {
            // Every method of this environment takes the same lock, so calls on the one Lua state
            // run one at a time. Without it, two threads could interleave their pushes on the
            // shared stack and each would read the other's values.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // load_error_func pushes the handler stored under errorFuncRef and returns the
                // stack index it landed at. For example, if the stack holds 3 values, errFunc is
                // 4, the function goes to 5 and the two arguments to 6 and 7.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function has to be pushed before its arguments, because lua_pcall expects
                // the callee to sit directly below the nargs values it consumes.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // p0 is typed only as object, so PushAny picks a conversion from the value's
                // runtime type.
                translator.PushAny(L, p0);
                // The int goes straight onto the stack with the integer push rather than through
                // the translator.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                // The call asks for 2 arguments and exactly 1 result. lua_pcall pops the function
                // and both arguments, then leaves one value (padded with nil or trimmed) where the
                // function was, which is errFunc + 1, or index 5 in the example. Passing errFunc
                // makes the handler run on a Lua error.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                // On a nonzero status, control goes to ThrowExceptionFromError with errFunc - 1,
                // the stack height before this method pushed anything. The conversion, cleanup and
                // return below run only after a zero status.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject returns object, so the cast checks the converted value. A value of an
                // unrelated type would make this line throw InvalidCastException.
                Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject));
                // Setting the top to errFunc - 1 (3 in the example) drops both the handler and the
                // result, leaving the stack as the caller found it. The result was converted on
                // the line before, so nothing is lost. Skipping this would leave two slots behind
                // on every call.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Takes the same object and int arguments as the method above but returns a
        /// UICardIcon.SeasonBadge.
        /// </summary>
        public UICardIcon.SeasonBadge __Gen_Delegate_Imp313(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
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
                // The typed translator.Get overload fills __gen_ret through an out parameter
                // instead of GetObject plus a cast, so this line has no cast that could throw.
                UICardIcon.SeasonBadge __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a SeasonBadge like the previous method, but both arguments are plain objects.
        /// </summary>
        public UICardIcon.SeasonBadge __Gen_Delegate_Imp314(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Each argument is converted by its own runtime type. The push order is the order
                // in which the Lua function receives its parameters, so swapping these two lines
                // would swap them in Lua.
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // This read happens before settop, because the slot at errFunc + 1 is discarded
                // once the top is lowered.
                UICardIcon.SeasonBadge __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a long and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp315(object p0, long p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The long gets its own 64-bit push. Casting it down to use the int push would
                // lose values outside the int range, such as 5000000000.
                LuaDLL.Lua.lua_pushint64(L, p1);
                
                // With 0 results requested, anything the Lua function returns is dropped. After
                // success the top is back at errFunc, so the settop below only removes the
                // handler.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an object and a uint and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp316(object p0, uint p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // An unsigned push is used because a uint such as 3000000000 is larger than
                // int.MaxValue (2147483647) and does not fit the int push.
                LuaDLL.Lua.xlua_pushuint(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One object in, one DigestDataSet out.
        /// </summary>
        public DigestDataSet __Gen_Delegate_Imp317(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // With one argument, the function sits at errFunc + 1 and p0 at errFunc + 2. After
                // the call, the single result replaces the function at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The cast here throws InvalidCastException if the converted value is not a
                // DigestDataSet.
                DigestDataSet __gen_ret = (DigestDataSet)translator.GetObject(L, errFunc + 1, typeof(DigestDataSet));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, with the result converted to ItemEventInfoRootObject through GetObject
        /// and a cast.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject __Gen_Delegate_Imp318(object p0)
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
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject __gen_ret = (Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects in and an AppResourceManager.Request out. Both arguments use PushAny, so
        /// neither is bound to a fixed Lua representation.
        /// </summary>
        public AppResourceManager.Request __Gen_Delegate_Imp319(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                // Two arguments and one result, so after the call the stack above the handler
                // holds only that result.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AppResourceManager.Request __gen_ret = (AppResourceManager.Request)translator.GetObject(L, errFunc + 1, typeof(AppResourceManager.Request));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, with the result converted to Comm.Core.Api.Etude.Start.Response.Root.
        /// </summary>
        public Comm.Core.Api.Etude.Start.Response.Root __Gen_Delegate_Imp320(object p0)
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
                Comm.Core.Api.Etude.Start.Response.Root __gen_ret = (Comm.Core.Api.Etude.Start.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Etude.Start.Response.Root));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in and an EventGachaCapsuleSingle out. The steps match the single-argument
        /// methods around it.
        /// </summary>
        public EventGachaCapsuleSingle __Gen_Delegate_Imp321(object p0)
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
                EventGachaCapsuleSingle __gen_ret = (EventGachaCapsuleSingle)translator.GetObject(L, errFunc + 1, typeof(EventGachaCapsuleSingle));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in and an EventGachaCapsuleMulti out, read from errFunc + 1 before the stack
        /// is trimmed.
        /// </summary>
        public EventGachaCapsuleMulti __Gen_Delegate_Imp322(object p0)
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
                EventGachaCapsuleMulti __gen_ret = (EventGachaCapsuleMulti)translator.GetObject(L, errFunc + 1, typeof(EventGachaCapsuleMulti));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, with the result converted to Comm.Core.Api.Scout.Kamepon.Response.Root.
        /// </summary>
        public Comm.Core.Api.Scout.Kamepon.Response.Root __Gen_Delegate_Imp323(object p0)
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
                Comm.Core.Api.Scout.Kamepon.Response.Root __gen_ret = (Comm.Core.Api.Scout.Kamepon.Response.Root)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.Scout.Kamepon.Response.Root));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, an int and a nullable int, and reads the single result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp324(object p0, int p1, System.Nullable<int> p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                // p2 is a Nullable<int>, so it can't go to the int push used for p1 without a
                // cast. It goes through translator.Push instead.
                translator.Push(L, p2);
                
                // Three arguments: after the pushes, the function is at errFunc + 1 and the
                // arguments are at errFunc + 2 through errFunc + 4.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The string is taken from the stack before settop removes the slot it lives in.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes three objects and a Sys.KameponBox and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp325(object p0, object p1, object p2, Sys.KameponBox p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                // The KameponBox is passed to translator.Push with its declared type instead of
                // being boxed through PushAny.
                translator.Push(L, p3);
                
                // Four arguments and no results, so the function and all four values are popped
                // and nothing is pushed back.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an object, a KameponBox and a PlayType, and returns the Lua result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp326(object p0, Sys.KameponBox p1, AppSceneEventGacha.PlayType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truth: only nil and false give false. A Lua function
                // returning 0 or an empty string yields true, and one returning nothing yields
                // false, because the single requested result is padded with nil.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same bool conversion as the method above, with only an object and a PlayType passed.
        /// </summary>
        public bool __Gen_Delegate_Imp327(object p0, AppSceneEventGacha.PlayType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The PlayType is pushed with its declared type through translator.Push.
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in and an EventPageSubTutorial out.
        /// </summary>
        public EventPageSubTutorial __Gen_Delegate_Imp328(object p0)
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
                EventPageSubTutorial __gen_ret = (EventPageSubTutorial)translator.GetObject(L, errFunc + 1, typeof(EventPageSubTutorial));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, with the result converted to MEventObject.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject __Gen_Delegate_Imp329(object p0)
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
                Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in, with the result converted to MProgramObject.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Master.MProgram.MProgramObject __Gen_Delegate_Imp330(object p0)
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
                Comm.Core.Api.GenericObjects.Master.MProgram.MProgramObject __gen_ret = (Comm.Core.Api.GenericObjects.Master.MProgram.MProgramObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Master.MProgram.MProgramObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in and a List of MEventPointRewardObject out.
        /// </summary>
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject> __Gen_Delegate_Imp331(object p0)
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
                // The cast checks against the constructed List type exactly. A List with a
                // different element type would fail here with InvalidCastException.
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in and a List of MStoryEventEpisodeObject out, checked by the same kind of
        /// cast as the method above.
        /// </summary>
        public System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject> __Gen_Delegate_Imp332(object p0)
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
                System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject> __gen_ret = (System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes five arguments, the second an int, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp333(object p0, int p1, object p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The int sits between object arguments. Keeping this push order keeps p1 as the
                // Lua function's second parameter.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                // Five arguments: the function is at errFunc + 1 and the arguments at errFunc + 2
                // through errFunc + 6, and all of them are popped.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an object and a RewardTab and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp334(object p0, UIDialogRewardListScrollMain.RewardTab p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The RewardTab is pushed with its declared type rather than through PushAny.
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One object in and an AppSceneEventRanking.RankingSceneData out.
        /// </summary>
        public AppSceneEventRanking.RankingSceneData __Gen_Delegate_Imp335(object p0)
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
                AppSceneEventRanking.RankingSceneData __gen_ret = (AppSceneEventRanking.RankingSceneData)translator.GetObject(L, errFunc + 1, typeof(AppSceneEventRanking.RankingSceneData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in and an AppSceneEventRanking.EventString out.
        /// </summary>
        public AppSceneEventRanking.EventString __Gen_Delegate_Imp336(object p0)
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
                AppSceneEventRanking.EventString __gen_ret = (AppSceneEventRanking.EventString)translator.GetObject(L, errFunc + 1, typeof(AppSceneEventRanking.EventString));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object in and a UIDialogRewardList out.
        /// </summary>
        public UIDialogRewardList __Gen_Delegate_Imp337(object p0)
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
                UIDialogRewardList __gen_ret = (UIDialogRewardList)translator.GetObject(L, errFunc + 1, typeof(UIDialogRewardList));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes only an Exchange_type, with no object argument, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp338(AppSceneExchange.Exchange_type p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The single argument lands at errFunc + 2, above the function at errFunc + 1.
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same Exchange_type call as the method above, with an object pushed before it as the
        /// first Lua parameter.
        /// </summary>
        public void __Gen_Delegate_Imp339(object p0, AppSceneExchange.Exchange_type p1)
        {
            lock (luaEnv.luaEnvLock)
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
        /// Passes an int followed by two objects and expects no result. Here the int is the first
        /// Lua parameter.
        /// </summary>
        public void __Gen_Delegate_Imp340(int p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                // Three arguments and no results, so a successful call leaves only the handler to
                // remove.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One object in and a LoadingRequestObject out.
        /// </summary>
        public LoadingRequestObject __Gen_Delegate_Imp341(object p0)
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
                LoadingRequestObject __gen_ret = (LoadingRequestObject)translator.GetObject(L, errFunc + 1, typeof(LoadingRequestObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and returns its result as a FriendDataManager.
        /// </summary>
        public FriendDataManager __Gen_Delegate_Imp342()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                // With zero arguments, lua_pcall consumes only the function at errFunc + 1 and
                // replaces it with the one result.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FriendDataManager __gen_ret = (FriendDataManager)translator.GetObject(L, errFunc + 1, typeof(FriendDataManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a DateTime and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp343(object p0, System.DateTime p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The DateTime goes through translator.Push with its declared type. How it appears
                // in Lua depends on that overload.
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an object and an AppSceneFriend.RequestType and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp344(object p0, AppSceneFriend.RequestType p1)
        {
            lock (luaEnv.luaEnvLock)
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
        /// Passes two objects and a RequestType. The enum is the third Lua parameter, after both
        /// objects.
        /// </summary>
        public void __Gen_Delegate_Imp345(object p0, object p1, AppSceneFriend.RequestType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an object and an AppSceneFriend.ItemType and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp346(object p0, AppSceneFriend.ItemType p1)
        {
            lock (luaEnv.luaEnvLock)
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
        /// Passes two objects and an ItemType and expects no result. As in every method here, the
        /// final settop returns the stack to its height before the call.
        /// </summary>
        public void __Gen_Delegate_Imp347(object p0, object p1, AppSceneFriend.ItemType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
    }
}
