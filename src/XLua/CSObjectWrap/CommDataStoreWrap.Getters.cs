/*
 * Gives Lua scripts read access to the members of a Comm.DataStore instance, with one static
 * callback per member. Every callback takes the same path. It finds the ObjectTranslator bound to
 * the Lua state L, takes the Comm.DataStore from stack slot 1, reads one member, pushes that value
 * and returns 1 as the result count. The callbacks keep no state of their own, and the translator
 * lookup is done again on each call. Any exception thrown by the lookup, the cast, the member read
 * or the push becomes a Lua error whose text begins with "c# exception:".
 */
namespace XLua.CSObjectWrap {
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    public partial class CommDataStoreWrap {
    
    
        /// <summary>
        /// The attribute marks the method as a native callback that matches the lua_CSFunction
        /// delegate. Ahead-of-time builds such as IL2CPP need this before the Lua runtime can call
        /// a static managed method. The same attribute, with the same meaning, comes before every
        /// getter below.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_PlayerRegister(System.IntPtr L)
        {
            // The try covers every step, including the translator lookup. An exception that
            // escaped a callback entered from native Lua code would have to unwind through native
            // frames, so each failure is caught here and reported to Lua as an error.
            try {
			    // The translator is looked up from L on every call instead of being stored in a
			    // field. This lets the same static callback serve whichever Lua state calls it, as
			    // long as the pool knows that state.
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Slot 1 is the first argument of this call, the object being read from. Positive
                // indices count from the bottom of this call's frame, so 1 names that argument
                // however deep the whole Lua stack is. The cast throws InvalidCastException when
                // slot 1 holds a C# object of another type. If FastGetCSObj yields null, the cast
                // succeeds and the member read below throws NullReferenceException. Both cases end
                // in the catch.
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                // The member is read at call time, so Lua gets its current value and nothing is
                // cached between calls. Push picks its overload from the member's compile-time
                // type and places the converted value on top of the Lua stack.
                translator.Push(L, gen_to_be_invoked.PlayerRegister);
			    // Returning 1 tells Lua that exactly one value, the one just pushed, is the
			    // result. Anything left below it, including the receiver in slot 1, is discarded
			    // by Lua.
			    return 1;
            } catch(System.Exception gen_e) {
                // Concatenating the exception calls its ToString, so the Lua message carries the
                // exception type, message and stack trace after the "c# exception:" prefix.
                // luaL_error raises a Lua error and does not return normally. Writing it as a
                // return only satisfies the int signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// This follows the same steps as the PlayerRegister getter, and only the member read
        /// differs. Any change to error handling, to the argument slot or to the result count has
        /// to be made in every getter alike.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_PlayerUpdate(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Only slot 1 is read. Extra arguments passed from Lua stay on the stack unused
                // and are dropped along with the receiver once the single result is returned.
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PlayerUpdate);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The getter pushes its value without popping the receiver. A Lua C function only has to
        /// leave its results on top, and the returned count of 1 tells Lua how many there are.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ProgramSelect(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ProgramSelect);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// If ReportCrashreport is a property whose getter throws, that exception also lands in
        /// this method's catch. Lua then sees an error message, not a nil result.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ReportCrashreport(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ReportCrashreport);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Each getter names its member directly. Renaming or removing the matching Comm.DataStore
        /// member stops this file from compiling until the getter is changed with it.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ScoutChange(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ScoutChange);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Two reads of this member from Lua are two separate calls. Each one repeats the lookup,
        /// the cast and the member read, so the second read sees any change made on the C# side in
        /// between.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ScoutChangelist(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ScoutChangelist);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Each method name is the prefix _g_get_ followed by the member name exactly as written,
        /// letter case included, so every getter can be matched to its member.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ScoutHistory(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ScoutHistory);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The catch takes System.Exception, so every managed exception ends here. That includes
        /// InvalidCastException from the cast and NullReferenceException from a null receiver.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ScoutPlay(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ScoutPlay);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The cast comes before the member read. A receiver of some other class that happens to
        /// have a ScoutKamepon member fails at the cast, and its member is never touched.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ScoutKamepon(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ScoutKamepon);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The wrapper makes no platform check. The member is read and pushed the same way on every
        /// build.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ShopAndroidcheck(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ShopAndroidcheck);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The wrapper adds nothing of its own here. Any checking tied to ShopAndroidverify happens
        /// in the member itself or in the Lua code that uses its value.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ShopAndroidverify(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ShopAndroidverify);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Whatever value ShopCardmax holds is passed through unchanged. The wrapper adds no range
        /// check or conversion beyond what Push does for the member's type.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ShopCardmax(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ShopCardmax);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ShopExp(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ShopExp);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Like the Android-named getters, this one reads and pushes its member unconditionally.
        /// Which of them a script uses is decided on the Lua side.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ShopIoscheck(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ShopIoscheck);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ShopIosverify(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ShopIosverify);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Push puts exactly one Lua value on the stack for the member, which is what the return of
        /// 1 promises. If a change pushed more or fewer values, the returned count would have to
        /// change with it.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ShopLp(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ShopLp);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ShopSp(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ShopSp);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Both the read of slot 1 and the push go through the translator found for this L, which
        /// ties the receiver and the result to the same Lua state.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ShopSupport(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ShopSupport);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Getter for ShopZalrivancreateorder. It reads the stored reply only and never creates an
        /// order itself.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ShopZalrivancreateorder(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ShopZalrivancreateorder);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// "Resule" is the member's own spelling, and it is kept in the getter name so that the two
        /// stay matched.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ShopCheckGameServerPayResule(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ShopCheckGameServerPayResule);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The getter writes nothing to the DataStore. Its only effects are on the Lua stack, plus
        /// whatever the member read itself does if StoryBackstage is a property.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_StoryBackstage(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.StoryBackstage);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_StoryCrossbackstage(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.StoryCrossbackstage);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Different DataStore instances in slot 1 give different results. The getter keeps no
        /// reference to any particular instance between calls.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_StoryEventopen(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.StoryEventopen);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_StoryMain(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.StoryMain);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// A nil or missing first argument does not crash the host. Whatever FastGetCSObj returns
        /// for it, a failure in the cast or the member read is reported through the catch as a Lua
        /// error.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TaskRookie(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TaskRookie);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TheaterStart(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TheaterStart);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The getters share no state, so their order in this file has no effect. Each can be
        /// called in any sequence and any number of times.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TitleEquipment(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TitleEquipment);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TitleReward(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TitleReward);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TitleGet(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TitleGet);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// No locking is done here. Reading the member and pushing it happen on the thread that
        /// runs the Lua state, with no coordination with C# code that might write the same member.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TippingChange(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TippingChange);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TransferChange(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TransferChange);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// If the read fails, nothing is returned to Lua as a value. luaL_error unwinds the call,
        /// so the Lua caller sees an error instead of a result.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TransferCheck(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TransferCheck);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TransferRegister(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TransferRegister);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TransferSnschange(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TransferSnschange);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The error message includes the exception text, so a failure while reading
        /// TransferSnscancel shows up in Lua with the managed exception type and stack trace.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TransferSnscancel(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TransferSnscancel);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TransferSnsregister(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TransferSnsregister);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The value is pushed as it is, with no default put in its place. A null or empty member
        /// reaches Lua as whatever Push produces for that value.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TutorialProgress(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TutorialProgress);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_WorkDeck(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.WorkDeck);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Each call depends only on the Lua state and slot 1. The method uses local variables
        /// only, so it does not matter which getter ran before it.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_WorkEnd(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.WorkEnd);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_WorkStart(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.WorkStart);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// This getter and the TaskWeekly and TaskLimited getters differ only in the member they
        /// read. None of them filters, sorts or combines values.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TaskDaily(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TaskDaily);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TaskWeekly(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TaskWeekly);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TaskLimited(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TaskLimited);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Like the rest, this getter reports its single result through the returned count, not
        /// through a global or upvalue on the Lua side.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_MypageEventperformance(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MypageEventperformance);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_MypageEventranking(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MypageEventranking);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_StoryEvent(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.StoryEvent);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The receiver is cast to Comm.DataStore on every call and not checked ahead of time, so a
        /// stale or wrong object in slot 1 is caught only when the getter runs.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_PerformanceRetire(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PerformanceRetire);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// VersionResource is read live from the instance in slot 1, not from a copy taken earlier.
        /// A script that caches the result has to read it again to see a change.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_VersionResource(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.VersionResource);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// A property getter behind NetworkConfig that throws is reported like any other failure,
        /// as a Lua error beginning with "c# exception:".
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_NetworkConfig(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.NetworkConfig);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The lowercase members are accessed with the same syntax as the others. Whether userData
        /// is a field or a property makes no difference to this code.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_userData(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.userData);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// masterData is pushed through the same translator as every other value, so its Lua form
        /// depends only on its compile-time type and on Push.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_masterData(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.masterData);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_configData(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.configData);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// lowData is handled exactly like the other members: receiver from slot 1, direct read,
        /// one pushed value, result count 1.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lowData(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lowData);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// This is the last getter here. A member added to Comm.DataStore gets no getter from this
        /// file until a method of this same form is written for it.
        /// </summary>
        [global::XLua.LuaDLL.MonoPInvokeCallbackAttribute(typeof(global::XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_friendBundleData(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Comm.DataStore gen_to_be_invoked = (Comm.DataStore)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.friendBundleData);
			    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
    }
}
