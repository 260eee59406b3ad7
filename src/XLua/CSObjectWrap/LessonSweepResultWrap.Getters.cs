#pragma warning disable 0219
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;





namespace XLua.CSObjectWrap
{
    public partial class LessonSweepResultWrap 
    {
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02 from the LessonSweepResult at stack
        /// index 1 for Lua. The attribute lets native Lua code call this static method through a
        /// lua_CSFunction delegate on ahead-of-time platforms. The signature, which takes the state
        /// pointer and returns the count of pushed results, must keep that delegate's shape.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02(IntPtr L)
        {
            // The whole body sits in the try so that no C# exception unwinds through the native
            // Lua frames that called this method; every failure ends in the catch below.
            try {
                // Looks up the translator bound to this particular Lua state. It maps Lua-side
                // references to C# objects and converts values both ways, so one static method can
                // serve any number of Lua states.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			// Stack index 1 holds the first argument, the object whose member is read. If that
    			// slot holds an unrelated type, the cast throws InvalidCastException. If it yields
    			// null, the cast or the member read on the next line throws. Either exception
    			// lands in the catch.
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                // Converts the member's current value into a Lua value on top of the stack. The
                // member is read afresh on each call, so Lua sees C# side changes on its next
                // access.
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02);
            } catch(System.Exception gen_e) {
                // String concatenation calls the exception's ToString, so the Lua error text is
                // "c# exception:" followed by the exception type, message and stack trace, e.g.
                // "c# exception:System.InvalidCastException: ..." when index 1 holds another type.
                // Returning luaL_error's result follows the Lua C convention for raising errors.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            // Lua treats the returned number as the count of results on top of the stack. Here 1
            // makes the pushed member the single value that the Lua access yields.
            return 1;
        }
        
        
        /// <summary>
        /// Same steps as the getter above, applied to
        /// ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03. Only the member on the push line changes,
        /// so any change to the shared steps has to be repeated in each getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03(IntPtr L)
        {
            try {
                // Found anew on each call rather than kept in a field, which leaves the method
                // with no static state of its own.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Last getter in the Belt02 run. The getters that follow go through the same member
        /// sequence under Belt03 and then under Belt04, in the order used here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			// Only index 1 is read, so any extra arguments above it are ignored and do not
    			// affect the pushed value.
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Opens the Belt03 run. Getters here and in the Belt04 run differ only by the digits in
        /// the member name. A wrong digit still compiles and silently exposes the other run's
        /// member.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlChrImgChr(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                // The stack before the push is [object] and after it is [object, value]. Lua takes
                // the topmost value as the single result, so the argument left below it does no
                // harm.
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlChrImgChr);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Exposes ctrlCheBelt03CtrlChrBase for reading only. This method never assigns the member,
        /// so writes from Lua do not pass through it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlChrBase(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlChrBase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlLevelUpAnimation. The value Lua receives reflects the member at
        /// the moment of the call, because nothing is held between calls.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlLevelUpAnimation(IntPtr L)
        {
            // Encloses the translator lookup as well as the read, so anything the lookup throws is
            // reported as a Lua error, just as a failed read is.
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlLevelUpAnimation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoAnimation. The state pointer L is used only inside the call
        /// and never stored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoAnimation(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoAnimation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlNameLabelByname with the usual steps: find the
        /// translator, take the object at index 1, push the member, report one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlNameLabelByname(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlNameLabelByname);
            } catch(System.Exception gen_e) {
                // The stack trace included by ToString names this method, so the Lua error message
                // shows which getter failed.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase. Each getter is named _g_get_
        /// followed by the member it reads, and a rename on either side should keep the two in
        /// step.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlNameLabelName. If this member is renamed or removed in
        /// LessonSweepResult, the body stops compiling, which is how a mismatch between the getters
        /// and the class shows up.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlNameLabelName(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlNameLabelName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax. The cast names LessonSweepResult, so an
        /// object of an unrelated type passed from Lua fails with InvalidCastException, reported as
        /// a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum. When the read fails it raises a Lua
        /// error instead of pushing a fallback value, so Lua callers see the failure rather than a
        /// default.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlLevelLabelExp through the translator of the calling
        /// state.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlLevelLabelExp(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                // The member's value is handed to Push as it is; this getter applies no conversion
                // of its own.
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlLevelLabelExp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlLevelGauge. The return count must match the single Push
        /// in the try; a second pushed value would also need the return raised to 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlLevelGauge(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlLevelGauge);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum. It and the next two getters form a group
        /// of three members that appears in the same order in both the Belt03 and Belt04 runs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum. Its shape matches its neighbours; only
        /// the member on the push line differs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum, the last of the three ParamLabel members
        /// in this run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum);
            } catch(System.Exception gen_e) {
                // If the cast or the read throws, Push is never reached, so the error is raised
                // before any result is pushed.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax. It starts the Closeness members of
        /// this run, which end with the ClosenessLabelInfo getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum. The attribute's typeof must
        /// stay lua_CSFunction and match this signature so that native calls through the delegate
        /// line up with the method.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlClosenessGauge01. It is the first of three numbered gauge
        /// getters, 01 to 03, which are followed by three GaugeBase getters with the same
        /// numbering.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGauge01(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGauge01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlClosenessGauge02, the middle one of the numbered gauge
        /// members, using the same object at index 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGauge02(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGauge02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlClosenessGauge03, the last numbered gauge member before
        /// the GaugeBase set.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGauge03(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGauge03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01, which pairs by number with the
        /// Gauge01 getter above. Both run the same steps on the same object at index 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02. Its Belt02 counterpart is the first
        /// getter above.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03, the Belt03 match of the second
        /// getter above.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo. It closes the Belt03 run in the same
        /// position where the Belt02 run closes.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Opens the Belt04 run with ctrlCheBelt04CtrlChrImgChr, mirroring the Belt03 getter with
        /// the same suffix.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlChrImgChr(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			// No check comes before the cast; the runtime type check of the cast itself is the
    			// only validation of the argument.
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlChrImgChr);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlChrBase with the same steps and failure handling as its Belt03
        /// twin, so a change to one usually belongs in both.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlChrBase(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlChrBase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlLevelUpAnimation. Each call goes through ObjectTranslatorPool
        /// with its own L, so calls from separate Lua states reach separate translators.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlLevelUpAnimation(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlLevelUpAnimation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoAnimation. Keep it in step with the Belt03 InfoAnimation
        /// getter when editing either one.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoAnimation(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoAnimation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlNameLabelByname, the first of the three NameLabel getters
        /// in this run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlNameLabelByname(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlNameLabelByname);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase. A null or wrongly typed object at
        /// index 1 becomes a Lua error here, as in every getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlNameLabelName, the last NameLabel member before the
        /// LevelLabel group.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlNameLabelName(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlNameLabelName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax. The three LevelLabel getters and
        /// LevelGauge follow the order used in the Belt03 run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum. One value goes in, the object at
        /// index 1, and one comes out, the member pushed on top.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlLevelLabelExp. Like its Belt03 twin, it passes the value
        /// to Push unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlLevelLabelExp(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlLevelLabelExp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlLevelGauge, the Belt04 match of the Belt03 LevelGauge
        /// getter. It also returns exactly one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlLevelGauge(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlLevelGauge);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum, the first of the CoNum, AcNum, SrNum
        /// group in this run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum. Only its push line differs from its
        /// neighbours.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum, closing the ParamLabel group.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax, opening the Closeness members of the
        /// Belt04 run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum. On failure, the Lua error
        /// carries the exception text after the "c# exception:" prefix.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlClosenessGauge01, the first numbered gauge of this run.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGauge01(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGauge01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlClosenessGauge02, the second numbered gauge, with the
        /// same order as in Belt03.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGauge02(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGauge02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlClosenessGauge03, the last numbered gauge before the
        /// GaugeBase members.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGauge03(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGauge03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01. Like every getter here, it leaves
        /// one value for Lua and turns any exception into a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
            }
            return 1;
        }
        
        
	}
}
