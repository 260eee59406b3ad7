/*
 * Lets C# delegates run a Lua function held by this bridge. Each method takes the shared
 * environment lock, pushes an error handler, the referenced Lua function and its C# arguments onto
 * the Lua stack, and runs them with lua_pcall; methods with a return type convert the single
 * result back to C#. Every method keeps the same stack layout around errFunc: the handler sits in
 * that slot, the stack top from before the call is just below it, and the first result is just
 * above it. On a Lua error the saved top is handed to ThrowExceptionFromError; otherwise
 * lua_settop trims the stack back to its height on entry. The methods differ only in how each
 * argument is pushed and how the result is read.
 */
namespace XLua
{
    using RealStatePtr = System.IntPtr;
    using LuaAPI = XLua.LuaDLL.Lua;

    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with four arguments and discards its results. The
        /// object goes through PushAny, the Sys.TitleType value through the translator's typed Push
        /// overload, and both bools become Lua booleans. They are pushed in parameter order, so the
        /// Lua function receives them positionally in that order.
        /// </summary>
        public void __Gen_Delegate_Imp1259(object p0, Sys.TitleType p1, bool p2, bool p3)
        {
            // Every bridge method here works on the one raw Lua state owned by luaEnv. Without
            // this lock, calls from two threads could interleave their pushes and pops on that
            // shared stack.
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                // The handler is pushed first so it sits beneath the function and arguments and
                // stays there after the pcall. Worked trace: if the stack held 3 values, the
                // handler lands at slot 4 (errFunc = 4), the function at 5 and the arguments at 6
                // through 9. The pcall consumes slots 5 to 9, so the top is back at 4.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // Pushes the Lua function this instance refers to through luaReference. It must
                // come after the handler and before any argument, because lua_pcall takes the
                // function from just below its nargs arguments.
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                // nargs is 4 to match the four pushes above, and nresults is 0, so Lua drops
                // whatever the function returns. errFunc names the handler slot that receives any
                // error raised inside the call.
                int error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (error != 0)
                {
                    // A non-zero status means the call failed. errFunc - 1 is the stack top from
                    // before this method pushed anything (3 in the trace), the same value the
                    // success path restores below. If this raises an exception, control leaves the
                    // method before the lua_settop below.
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // Drops the handler and anything above it, so the stack returns to its height on
                // entry. Without this, the stack would grow by one slot on every call.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Three-argument void call. The nullable int and the MenuTitleListMainSet.Type value each
        /// go through a translator Push overload picked by their static type, while the first
        /// argument uses PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp1260(object p0, System.Nullable<int> p1, MenuTitleListMainSet.Type p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                // The count 3 must match the three argument pushes after the function. If a push
                // is added or removed without updating this count, lua_pcall would treat an
                // argument as the function or lose one.
                int error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// One-argument call whose single Lua result is converted to MenuTitleListMainTab.TabMain.
        /// </summary>
        public MenuTitleListMainTab.TabMain __Gen_Delegate_Imp1261(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // nresults is 1, and Lua adjusts the results to exactly one, padding with nil if
                // the function returns nothing. So slot errFunc + 1 always holds a value to read:
                // with errFunc = 4, the result is at 5.
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // The result must be read before lua_settop, because trimming to errFunc - 1
                // discards it. GetObject is asked for the target type, and the explicit cast
                // throws InvalidCastException if what comes back is not that type.
                MenuTitleListMainTab.TabMain ret = (MenuTitleListMainTab.TabMain)translator.GetObject(L, errFunc + 1, typeof(MenuTitleListMainTab.TabMain));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Same shape as the TabMain call above, returning MenuTitleListMainTab.TabEvent read from
        /// the first result slot.
        /// </summary>
        public MenuTitleListMainTab.TabEvent __Gen_Delegate_Imp1262(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // Reads slot errFunc + 1 before the stack is trimmed on the next line.
                MenuTitleListMainTab.TabEvent ret = (MenuTitleListMainTab.TabEvent)translator.GetObject(L, errFunc + 1, typeof(MenuTitleListMainTab.TabEvent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// One-argument call returning a Sys.TitleType. Unlike the object-returning methods, it
        /// reads the result through the translator's generic Get.
        /// </summary>
        public Sys.TitleType __Gen_Delegate_Imp1263(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                Sys.TitleType ret;
                // Get<T> writes the converted value into ret through the out parameter, so no cast
                // from object is needed. As elsewhere, this must happen before lua_settop removes
                // the result.
                translator.Get<Sys.TitleType>(L, errFunc + 1, out ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Five-argument void call. The int goes through xlua_pushinteger, the nullable int through
        /// Push, and the three object arguments through PushAny, so the Lua function sees them in
        /// declaration order.
        /// </summary>
        public void __Gen_Delegate_Imp1264(object p0, int p1, System.Nullable<int> p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.Push(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                // nargs is 5 here because five values follow the function. This count and the push
                // list have to change together.
                int error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Three-argument call that returns a RenderHeads.Media.AVProVideo.MediaPlayer. The bool is
        /// pushed as a Lua boolean between two PushAny arguments.
        /// </summary>
        public RenderHeads.Media.AVProVideo.MediaPlayer __Gen_Delegate_Imp1265(object p0, object p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                int error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // The cast depends on GetObject handing back a MediaPlayer; the value is taken
                // before the stack is restored.
                RenderHeads.Media.AVProVideo.MediaPlayer ret = (RenderHeads.Media.AVProVideo.MediaPlayer)translator.GetObject(L, errFunc + 1, typeof(RenderHeads.Media.AVProVideo.MediaPlayer));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Four-argument void call. The ulong is pushed with lua_pushuint64, the unsigned 64-bit
        /// push, rather than the int path used for int parameters elsewhere in this file.
        /// </summary>
        public void __Gen_Delegate_Imp1266(object p0, ulong p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushuint64(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                // Four pushes after the function give nargs 4; nresults 0 discards any Lua return
                // values.
                int error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// One-argument call returning PerformanceData.UnitList. It follows the same order as the
        /// other object-returning methods: pcall, error check, read slot errFunc + 1, then trim.
        /// </summary>
        public PerformanceData.UnitList __Gen_Delegate_Imp1267(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceData.UnitList ret = (PerformanceData.UnitList)translator.GetObject(L, errFunc + 1, typeof(PerformanceData.UnitList));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns PerformanceData.AssetMaster from the single Lua result.
        /// </summary>
        public PerformanceData.AssetMaster __Gen_Delegate_Imp1268(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // The result is read while it is still on the stack; the lua_settop that follows
                // removes it together with the handler.
                PerformanceData.AssetMaster ret = (PerformanceData.AssetMaster)translator.GetObject(L, errFunc + 1, typeof(PerformanceData.AssetMaster));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns a PerformanceDownloadScriptableObject converted from the Lua function's single
        /// result.
        /// </summary>
        public PerformanceDownloadScriptableObject __Gen_Delegate_Imp1269(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceDownloadScriptableObject ret = (PerformanceDownloadScriptableObject)translator.GetObject(L, errFunc + 1, typeof(PerformanceDownloadScriptableObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns a PerformanceData converted from the Lua function's single result.
        /// </summary>
        public PerformanceData __Gen_Delegate_Imp1270(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceData ret = (PerformanceData)translator.GetObject(L, errFunc + 1, typeof(PerformanceData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns a PerformanceDownloadManager converted from the Lua function's single result.
        /// </summary>
        public PerformanceDownloadManager __Gen_Delegate_Imp1271(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceDownloadManager ret = (PerformanceDownloadManager)translator.GetObject(L, errFunc + 1, typeof(PerformanceDownloadManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns a PerformanceLoadManager converted from the Lua function's single result.
        /// </summary>
        public PerformanceLoadManager __Gen_Delegate_Imp1272(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceLoadManager ret = (PerformanceLoadManager)translator.GetObject(L, errFunc + 1, typeof(PerformanceLoadManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns the nested PerformanceDialogManager.DialogSkip type from the single Lua result.
        /// </summary>
        public PerformanceDialogManager.DialogSkip __Gen_Delegate_Imp1273(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceDialogManager.DialogSkip ret = (PerformanceDialogManager.DialogSkip)translator.GetObject(L, errFunc + 1, typeof(PerformanceDialogManager.DialogSkip));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns a PerformanceStageAllMain converted from the single Lua result.
        /// </summary>
        public PerformanceStageAllMain __Gen_Delegate_Imp1274(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceStageAllMain ret = (PerformanceStageAllMain)translator.GetObject(L, errFunc + 1, typeof(PerformanceStageAllMain));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns a PerformanceRenderTexMain converted from the single Lua result.
        /// </summary>
        public PerformanceRenderTexMain __Gen_Delegate_Imp1275(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceRenderTexMain ret = (PerformanceRenderTexMain)translator.GetObject(L, errFunc + 1, typeof(PerformanceRenderTexMain));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Two-argument call returning a bool. The PerformanceDownloadType argument goes through
        /// the translator's dedicated PushPerformanceDownloadType method instead of the general
        /// Push.
        /// </summary>
        public bool __Gen_Delegate_Imp1276(object p0, PerformanceDownloadType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushPerformanceDownloadType(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // lua_toboolean follows Lua truthiness: only nil and false give false. A function
                // that returns nothing is padded to nil and yields false, while a returned 0
                // yields true.
                bool ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns the nested PerformanceMain.UI type from the single Lua result.
        /// </summary>
        public PerformanceMain.UI __Gen_Delegate_Imp1277(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceMain.UI ret = (PerformanceMain.UI)translator.GetObject(L, errFunc + 1, typeof(PerformanceMain.UI));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Four-argument call returning a PerformanceResultMain. The three longs are each pushed
        /// with lua_pushint64, in parameter order after the object.
        /// </summary>
        public PerformanceResultMain __Gen_Delegate_Imp1278(object p0, long p1, long p2, long p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushint64(L, p1);
                LuaAPI.lua_pushint64(L, p2);
                LuaAPI.lua_pushint64(L, p3);
                // nargs 4 covers the object plus the three longs, and nresults 1 provides the slot
                // read below.
                int error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceResultMain ret = (PerformanceResultMain)translator.GetObject(L, errFunc + 1, typeof(PerformanceResultMain));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Two-object call returning a PerformanceResultMain; both arguments go through PushAny.
        /// </summary>
        public PerformanceResultMain __Gen_Delegate_Imp1279(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceResultMain ret = (PerformanceResultMain)translator.GetObject(L, errFunc + 1, typeof(PerformanceResultMain));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns PerformanceUnitSelDialogManager.DialogMember from the single Lua result.
        /// </summary>
        public PerformanceUnitSelDialogManager.DialogMember __Gen_Delegate_Imp1280(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceUnitSelDialogManager.DialogMember ret = (PerformanceUnitSelDialogManager.DialogMember)translator.GetObject(L, errFunc + 1, typeof(PerformanceUnitSelDialogManager.DialogMember));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns PerformanceUnitSelDialogManager.DialogStart from the single Lua result.
        /// </summary>
        public PerformanceUnitSelDialogManager.DialogStart __Gen_Delegate_Imp1281(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceUnitSelDialogManager.DialogStart ret = (PerformanceUnitSelDialogManager.DialogStart)translator.GetObject(L, errFunc + 1, typeof(PerformanceUnitSelDialogManager.DialogStart));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns PerformanceUnitSelDialogManager.DialogReward from the single Lua result.
        /// </summary>
        public PerformanceUnitSelDialogManager.DialogReward __Gen_Delegate_Imp1282(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceUnitSelDialogManager.DialogReward ret = (PerformanceUnitSelDialogManager.DialogReward)translator.GetObject(L, errFunc + 1, typeof(PerformanceUnitSelDialogManager.DialogReward));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns PerformanceUnitSelDialogManager.DialogCast from the single Lua result.
        /// </summary>
        public PerformanceUnitSelDialogManager.DialogCast __Gen_Delegate_Imp1283(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceUnitSelDialogManager.DialogCast ret = (PerformanceUnitSelDialogManager.DialogCast)translator.GetObject(L, errFunc + 1, typeof(PerformanceUnitSelDialogManager.DialogCast));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns PerformanceUnitSelDialogManager.DialogSynopsis from the single Lua result.
        /// </summary>
        public PerformanceUnitSelDialogManager.DialogSynopsis __Gen_Delegate_Imp1284(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceUnitSelDialogManager.DialogSynopsis ret = (PerformanceUnitSelDialogManager.DialogSynopsis)translator.GetObject(L, errFunc + 1, typeof(PerformanceUnitSelDialogManager.DialogSynopsis));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns PerformanceUnitSelDialogManager.DialogOriCast from the single Lua result.
        /// </summary>
        public PerformanceUnitSelDialogManager.DialogOriCast __Gen_Delegate_Imp1285(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceUnitSelDialogManager.DialogOriCast ret = (PerformanceUnitSelDialogManager.DialogOriCast)translator.GetObject(L, errFunc + 1, typeof(PerformanceUnitSelDialogManager.DialogOriCast));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns PerformanceUnitSelDialogManager.DialogOriCastNot from the single Lua result.
        /// </summary>
        public PerformanceUnitSelDialogManager.DialogOriCastNot __Gen_Delegate_Imp1286(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceUnitSelDialogManager.DialogOriCastNot ret = (PerformanceUnitSelDialogManager.DialogOriCastNot)translator.GetObject(L, errFunc + 1, typeof(PerformanceUnitSelDialogManager.DialogOriCastNot));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns the nested PerformanceUnitSelMain.ActTask type from the single Lua result.
        /// </summary>
        public PerformanceUnitSelMain.ActTask __Gen_Delegate_Imp1287(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceUnitSelMain.ActTask ret = (PerformanceUnitSelMain.ActTask)translator.GetObject(L, errFunc + 1, typeof(PerformanceUnitSelMain.ActTask));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Returns the nested PerformanceUnitSelManager.InfoData type from the single Lua result.
        /// </summary>
        public PerformanceUnitSelManager.InfoData __Gen_Delegate_Imp1288(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                PerformanceUnitSelManager.InfoData ret = (PerformanceUnitSelManager.InfoData)translator.GetObject(L, errFunc + 1, typeof(PerformanceUnitSelManager.InfoData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Two-argument call that pushes the long with lua_pushint64 and reads a
        /// UICardIcon.SeasonBadge through the generic Get, like the Sys.TitleType method above.
        /// </summary>
        public UICardIcon.SeasonBadge __Gen_Delegate_Imp1289(object p0, long p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushint64(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                UICardIcon.SeasonBadge ret;
                // The out-parameter Get fills ret from slot errFunc + 1 before the stack is
                // trimmed.
                translator.Get<UICardIcon.SeasonBadge>(L, errFunc + 1, out ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Two-object call returning a List&lt;bool&gt;. GetObject is asked for that exact generic
        /// list type, and the result is cast to it.
        /// </summary>
        public System.Collections.Generic.List<bool> __Gen_Delegate_Imp1290(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                System.Collections.Generic.List<bool> ret = (System.Collections.Generic.List<bool>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<bool>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// One-argument call returning a long array taken from the single Lua result through
        /// GetObject and a cast.
        /// </summary>
        public long[] __Gen_Delegate_Imp1291(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                long[] ret = (long[])translator.GetObject(L, errFunc + 1, typeof(long[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Two-argument call: the int goes through xlua_pushinteger, and the result is converted to
        /// UCardObject through GetObject.
        /// </summary>
        public Comm.Core.Api.GenericObjects.User.UCard.UCardObject __Gen_Delegate_Imp1292(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                // nargs 2 covers the object and the int; one result is kept for the conversion
                // below.
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                Comm.Core.Api.GenericObjects.User.UCard.UCardObject ret = (Comm.Core.Api.GenericObjects.User.UCard.UCardObject)translator.GetObject(L, errFunc + 1, typeof(Comm.Core.Api.GenericObjects.User.UCard.UCardObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Two-argument call returning an int. The long argument is pushed with lua_pushint64, and
        /// the result is read with xlua_tointeger.
        /// </summary>
        public int __Gen_Delegate_Imp1293(object p0, long p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushint64(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                // The integer is read from slot errFunc + 1 before lua_settop drops it. With
                // errFunc = 4, that is slot 5, and the trim then returns the top to 3.
                int ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }
    }
}
