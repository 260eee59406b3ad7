/*
 * Each method lets C# code call one Lua function, held by luaReference, as if it were a typed C#
 * delegate, and hands the Lua result back as a C# value. Every call follows the same steps under
 * luaEnv.luaEnvLock: push the error handler, push the function, push the arguments, run lua_pcall,
 * convert the result, then cut the Lua stack back to its height before the call. The methods
 * differ only in how many arguments they push, how each is pushed (by static type, by runtime
 * type, or as a raw int or bool), and how the single result is read back, whether as a return
 * value, an out or ref argument, or not at all.
 */
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Passes p0 and p1 to the referenced Lua function and returns its first result as an
        /// EmoIconScript; the Lua stack ends at the height it had on entry.
        /// </summary>
        public EmoIconScript __Gen_Delegate_Imp1016(object p0, object p1)
        {
            // The Lua state behind rawL and its stack are shared by every bridge of this
            // environment. The lock is held for the whole call, conversion included, because the
            // stack indexes computed below are absolute and would be wrong if another thread
            // pushed in between.
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                // The handler is pushed first, so errFunc is its absolute stack index. With a
                // stack height of T on entry, errFunc is T+1, the function goes to T+2 and the
                // arguments follow it; errFunc - 1 is therefore the entry height that every exit
                // path restores.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function must sit directly below its arguments for lua_pcall to find it, so
                // it is pushed before any of them.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // PushAny picks the Lua form from the runtime type of the value, since the
                // parameter is only declared as object.
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                // Two arguments and exactly one result are requested. Lua pads a missing result
                // with nil and drops any extras, so after a successful call the slot errFunc + 1
                // (where the function was) always holds exactly one value.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                // A non-zero status means the Lua code raised an error, which the handler at
                // errFunc has already processed; it is rethrown as a C# exception, so the result
                // read and the settop below are skipped, and ThrowExceptionFromError receives the
                // entry height errFunc - 1 instead.
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The value must be read while it is still on the stack; a null converts to null,
                // and an object of another class makes the explicit cast throw
                // InvalidCastException.
                EmoIconScript __gen_ret = (EmoIconScript)translator.GetObject(L, errFunc + 1, typeof(EmoIconScript));
                // Drops both the result and the error handler. With an entry height of 5, errFunc
                // is 6, the result is at 7, and settop(5) leaves the stack as it was before the
                // call.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same sequence with four arguments, returning a GameObject; the three object arguments go
        /// through PushAny and the bool is pushed as a native Lua boolean.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp1017(object p0, object p1, object p2, bool p3)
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
                // The bool is pushed directly as a Lua boolean, so Lua receives true or false
                // rather than a wrapped object.
                LuaDLL.Lua.lua_pushboolean(L, p3);
                
                // The argument count has to match the values pushed after the function: three
                // objects plus one boolean make 4. A wrong count would make Lua treat the function
                // or the error handler as an argument.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // With an entry height of T, the arguments occupied T+3 to T+6; after the call the
                // single result sits at T+2, which is errFunc + 1.
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Five-argument form of the previous method: four objects, then one bool, returning a
        /// GameObject.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp1018(object p0, object p1, object p2, object p3, bool p4)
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
                translator.PushAny(L, p3);
                LuaDLL.Lua.lua_pushboolean(L, p4);
                
                // 4 PushAny values plus 1 boolean give the count of 5; the order of the pushes is
                // the order of the Lua parameters.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six arguments, with the bool in fourth position; the push order must follow the
        /// parameter order so that Lua sees p3 as its fourth argument.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp1019(object p0, object p1, object p2, bool p3, object p4, object p5)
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
                // The boolean is pushed between the object arguments, not at the end, which keeps
                // the positions the Lua function expects.
                LuaDLL.Lua.lua_pushboolean(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                
                // Six values were pushed after the function, matching the nargs of 6.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument form returning a FluxShowLabelManager; nothing but the result type
        /// differs from the methods that follow it.
        /// </summary>
        public FluxShowLabelManager __Gen_Delegate_Imp1020(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // One argument in, one result out; if the Lua function returns nothing, the padded
                // nil converts to a null return.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Converts the slot where the function was; a failed cast throws before settop
                // runs, so the stack is then left at its post-call height.
                FluxShowLabelManager __gen_ret = (FluxShowLabelManager)translator.GetObject(L, errFunc + 1, typeof(FluxShowLabelManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single argument, result read as a FluxNarrationManager by the same slot-and-cast steps.
        /// </summary>
        public FluxNarrationManager __Gen_Delegate_Imp1021(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FluxNarrationManager __gen_ret = (FluxNarrationManager)translator.GetObject(L, errFunc + 1, typeof(FluxNarrationManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single argument, result read as a FluxParentManager.
        /// </summary>
        public FluxParentManager __Gen_Delegate_Imp1022(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FluxParentManager __gen_ret = (FluxParentManager)translator.GetObject(L, errFunc + 1, typeof(FluxParentManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single argument, result read as a FluxMessageManager.
        /// </summary>
        public FluxMessageManager __Gen_Delegate_Imp1023(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FluxMessageManager __gen_ret = (FluxMessageManager)translator.GetObject(L, errFunc + 1, typeof(FluxMessageManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single argument, result read as a FluxEmotionIconManager.
        /// </summary>
        public FluxEmotionIconManager __Gen_Delegate_Imp1024(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FluxEmotionIconManager __gen_ret = (FluxEmotionIconManager)translator.GetObject(L, errFunc + 1, typeof(FluxEmotionIconManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single argument, result read as a FluxCriSoundManager.
        /// </summary>
        public FluxCriSoundManager __Gen_Delegate_Imp1025(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FluxCriSoundManager __gen_ret = (FluxCriSoundManager)translator.GetObject(L, errFunc + 1, typeof(FluxCriSoundManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single argument, result read as a FluxCriVoiceManager.
        /// </summary>
        public FluxCriVoiceManager __Gen_Delegate_Imp1026(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FluxCriVoiceManager __gen_ret = (FluxCriVoiceManager)translator.GetObject(L, errFunc + 1, typeof(FluxCriVoiceManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object and an int; the int goes over as a Lua integer rather than through
        /// PushAny, so no boxing is involved.
        /// </summary>
        public CharactorSdScript __Gen_Delegate_Imp1027(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // xlua_pushinteger keeps p1 a number on the Lua side, so Lua code can do
                // arithmetic on it directly.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                CharactorSdScript __gen_ret = (CharactorSdScript)translator.GetObject(L, errFunc + 1, typeof(CharactorSdScript));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two object arguments, result read as a BalloonScript.
        /// </summary>
        public BalloonScript __Gen_Delegate_Imp1028(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BalloonScript __gen_ret = (BalloonScript)translator.GetObject(L, errFunc + 1, typeof(BalloonScript));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three object arguments, result read as a NarrationScript.
        /// </summary>
        public NarrationScript __Gen_Delegate_Imp1029(object p0, object p1, object p2)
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
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                NarrationScript __gen_ret = (NarrationScript)translator.GetObject(L, errFunc + 1, typeof(NarrationScript));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same result type as the previous method, but the middle argument is an int pushed as a
        /// Lua integer between two PushAny values.
        /// </summary>
        public NarrationScript __Gen_Delegate_Imp1030(object p0, int p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Pushed between p0 and p2, so Lua receives it as its second parameter.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                NarrationScript __gen_ret = (NarrationScript)translator.GetObject(L, errFunc + 1, typeof(NarrationScript));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The Lua function gets only p0, p2 and p3; p1 is an out parameter, so it has no input
        /// value to send, and it is filled from the function's single result.
        /// </summary>
        public void __Gen_Delegate_Imp1031(object p0, out System.Collections.Generic.Dictionary<UnityEngine.GameObject, UnityEngine.GameObject> p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // p1 is skipped here, so the Lua function's second parameter is p2, not the C#
                // second parameter.
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                
                // Three pushed values give nargs 3; the one result is the value assigned to the
                // out argument.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // C# requires the out argument to be assigned before a normal return; this
                // conversion assigns it, and a nil result gives null.
                p1 = (System.Collections.Generic.Dictionary<UnityEngine.GameObject, UnityEngine.GameObject>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<UnityEngine.GameObject, UnityEngine.GameObject>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Object plus int, result read as a ShowLabelScript.
        /// </summary>
        public ShowLabelScript __Gen_Delegate_Imp1032(object p0, int p1)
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
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ShowLabelScript __gen_ret = (ShowLabelScript)translator.GetObject(L, errFunc + 1, typeof(ShowLabelScript));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object plus int, result read as a FluxShowLabelInfoLabel.
        /// </summary>
        public FluxShowLabelInfoLabel __Gen_Delegate_Imp1033(object p0, int p1)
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
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FluxShowLabelInfoLabel __gen_ret = (FluxShowLabelInfoLabel)translator.GetObject(L, errFunc + 1, typeof(FluxShowLabelInfoLabel));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single argument, result read as a FooterAnimation.
        /// </summary>
        public FooterAnimation __Gen_Delegate_Imp1034(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FooterAnimation __gen_ret = (FooterAnimation)translator.GetObject(L, errFunc + 1, typeof(FooterAnimation));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns an enum value; it is read with translator.Get into a typed out variable rather
        /// than through GetObject and a cast.
        /// </summary>
        public AppSceneFriend.ItemType __Gen_Delegate_Imp1035(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Get fills the enum value straight from the stack slot, so no boxed object has to
                // be unboxed to the enum type.
                AppSceneFriend.ItemType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single argument, result read as a List of FriendData.
        /// </summary>
        public System.Collections.Generic.List<FriendData> __Gen_Delegate_Imp1036(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<FriendData> __gen_ret = (System.Collections.Generic.List<FriendData>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<FriendData>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments: only the function is pushed above the handler, so the call uses
        /// nargs 0.
        /// </summary>
        public System.Collections.Generic.List<FriendData> __Gen_Delegate_Imp1037()
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                // Zero arguments and one result; the result again lands at errFunc + 1, where the
                // function was.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<FriendData> __gen_ret = (System.Collections.Generic.List<FriendData>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<FriendData>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single argument, result read as a FriendDegreeItem.
        /// </summary>
        public FriendDegreeItem __Gen_Delegate_Imp1038(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FriendDegreeItem __gen_ret = (FriendDegreeItem)translator.GetObject(L, errFunc + 1, typeof(FriendDegreeItem));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The three UIDialog enum values and the App.UI value go through translator.Push by their
        /// declared type, while the two object arguments go through PushAny.
        /// </summary>
        public LoadingRequestDialog.Request __Gen_Delegate_Imp1039(UIDialog.Window p0, UIDialog.Icon p1, UIDialog.Button p2, object p3, object p4, App.UI p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // Push is chosen by the static parameter type, unlike PushAny, which dispatches on
                // the runtime type of an object.
                translator.Push(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                // The last of six pushes; the order p0 to p5 is the Lua parameter order.
                translator.Push(L, p5);
                
                // Six values were pushed after the function, giving nargs 6.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LoadingRequestDialog.Request __gen_ret = (LoadingRequestDialog.Request)translator.GetObject(L, errFunc + 1, typeof(LoadingRequestDialog.Request));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Five-argument form of the previous method, with one object argument instead of two.
        /// </summary>
        public LoadingRequestDialog.Request __Gen_Delegate_Imp1040(UIDialog.Window p0, UIDialog.Icon p1, UIDialog.Button p2, object p3, App.UI p4)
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
                translator.PushAny(L, p3);
                translator.Push(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LoadingRequestDialog.Request __gen_ret = (LoadingRequestDialog.Request)translator.GetObject(L, errFunc + 1, typeof(LoadingRequestDialog.Request));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object and a UIDialog.Button, result read as a UIDialogButton.
        /// </summary>
        public UIDialogButton __Gen_Delegate_Imp1041(object p0, UIDialog.Button p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The enum goes through Push by its declared type, the object before it through
                // PushAny.
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIDialogButton __gen_ret = (UIDialogButton)translator.GetObject(L, errFunc + 1, typeof(UIDialogButton));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The current list in p0 is passed to Lua, and the function's one result replaces it, so
        /// the caller's variable points to whatever Lua returns.
        /// </summary>
        public void __Gen_Delegate_Imp1042(ref System.Collections.Generic.List<FriendData> p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // Passed as an input, unlike the out parameter in the method at 325, because a ref
                // argument already holds a value.
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // p0 is overwritten even when Lua returns nothing, in which case the caller's list
                // reference becomes null.
                p0 = (System.Collections.Generic.List<FriendData>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<FriendData>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Two object arguments, result read as a LoadingRequest.
        /// </summary>
        public LoadingRequest __Gen_Delegate_Imp1043(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LoadingRequest __gen_ret = (LoadingRequest)translator.GetObject(L, errFunc + 1, typeof(LoadingRequest));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one enum value and discards any Lua results.
        /// </summary>
        public void __Gen_Delegate_Imp1044(AppSceneFriend.ItemType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                // nresults is 0, so nothing is left above the handler after the call; settop still
                // removes the handler itself.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns a FriendDialogSort.SortType.
        /// </summary>
        public FriendDialogSort.SortType __Gen_Delegate_Imp1045()
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The enum result is read with Get into a typed out variable, as in the method at
                // 409.
                FriendDialogSort.SortType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a FriendDialogSort.ScendingType to Lua and asks for no results.
        /// </summary>
        public void __Gen_Delegate_Imp1046(FriendDialogSort.ScendingType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns a FriendDialogSort.ScendingType, read with Get.
        /// </summary>
        public FriendDialogSort.ScendingType __Gen_Delegate_Imp1047()
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FriendDialogSort.ScendingType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a SortType and returns the Lua result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp1048(FriendDialogSort.SortType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The string is read with lua_tostring straight from the result slot, without
                // going through the translator.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An object and a SortType in, nothing back.
        /// </summary>
        public void __Gen_Delegate_Imp1049(object p0, FriendDialogSort.SortType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                // Two arguments and nresults 0, so only the error handler remains to be removed.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Takes one int, pushed as a Lua integer, and returns a FriendListObject.
        /// </summary>
        public Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject __Gen_Delegate_Imp1050(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The only argument, so it sits directly above the function and the call uses
                // nargs 1.
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // A nil result converts to null; a value of another class makes the cast throw
                // before the stack is reset.
                Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject __gen_ret = (Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
