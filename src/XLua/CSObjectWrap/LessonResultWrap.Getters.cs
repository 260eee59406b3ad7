/*
 * Lets Lua scripts create LessonResult objects and read its members through xLua. Each method is a
 * static Lua C function that takes the raw Lua state pointer. It looks up the ObjectTranslator
 * bound to that state and uses it both to turn stack values into C# objects and to push C# values
 * back. Every getter follows one pattern: take the LessonResult at stack index 1, push one member,
 * and report one result. Any C# exception is caught and raised as a Lua error instead of crossing
 * the native boundary. The ctrlCheBelt01 and ctrlCheBelt02 groups repeat the same member layout
 * under two prefixes.
 */
namespace XLua.CSObjectWrap
{
    using System;
    
    
    public partial class LessonResultWrap
    {
        /// <summary>
        /// Builds a new LessonResult for Lua and pushes it as the single return value. The
        /// MonoPInvokeCallback attribute marks this static method as callable from native code
        /// through the lua_CSFunction delegate, which ahead-of-time compiled targets need when
        /// native code calls managed methods. Only the parameterless constructor is offered, so the
        /// argument count check below is the only way a call is rejected before construction.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            // The try block covers the translator lookup, the argument count check and the
            // constructor, so a failure in any of them reaches the catch below.
            try
            {
                // The translator is looked up from the state pointer on every call rather than
                // cached, so this callback stays correct for whichever Lua state invokes it.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a stack of exactly one value is accepted. With any other count, for example
                // a gettop of 2 when one extra argument is passed, the if is skipped, control
                // leaves the try normally, and the invalid arguments error at the end is raised.
                if ((LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    LessonResult __cl_gen_ret = new LessonResult();
                    // Pushing places the new object on top of the Lua stack, which is where Lua
                    // reads the return values of a C function.
                    translator.Push(L, __cl_gen_ret);
                    // The return value tells Lua how many values on top of the stack are results;
                    // here that is only the pushed object.
                    return 1;
                }
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            // Reached only when the argument count check fails without an exception. No value was
            // pushed on this path, so the error is the only outcome.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LessonResult constructor!");
        }
        
        /// <summary>
        /// Static getter for LessonResult.instance. There is no object argument to read, so unlike
        /// the instance getters below it never touches stack index 1. It reads the static member at
        /// call time, so Lua always sees the current value rather than one captured at
        /// registration.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_instance(System.IntPtr L)
        {
            try {
                // Even a static read needs the translator, because only it knows how to turn a C#
                // value into a Lua value for this state.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, LessonResult.instance);
            }
            catch (System.Exception __gen_e) {
                // The same exception-to-Lua-error conversion as in the constructor, so a failure
                // while pushing is reported to the script with the C# details attached.
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            // Exactly one value was pushed in the try block, so one result is reported on the
            // success path.
            return 1;
        }
        
        /// <summary>
        /// First of the instance getters. Each expects the LessonResult to read from at stack index
        /// 1, reads one member of it, pushes that value and returns 1. The value is read fresh on
        /// every call, so a member reassigned on the C# side is visible to the next Lua read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlTitleAnimation(System.IntPtr L)
        {
            try {
                // Looked up inside the try so a failed lookup is reported as a Lua error rather
                // than escaping into native code.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj turns the value at index 1 into the C# object behind it. If that
                // object is not a LessonResult, the cast throws InvalidCastException; if it is
                // null, reading the member below throws NullReferenceException. Either exception
                // is caught and raised as a Lua error.
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                // The member's current value is pushed, so Lua gets a view of what the field or
                // property holds at this moment, not a snapshot kept in Lua.
                translator.Push(L, gen_to_be_invoked.ctrlTitleAnimation);
            }
            catch (System.Exception __gen_e) {
                // Every getter uses this catch shape, so a script reading a member with the wrong
                // receiver gets a Lua error whose text starts with the same prefix.
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            // One result is reported because the single pushed member is the only value this
            // getter adds to the stack.
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlChrBeltSetAnimation from the LessonResult at index 1. It has no Belt01 or
        /// Belt02 prefix, so unlike the grouped getters below it is a single member read on its
        /// own.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlChrBeltSetAnimation(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A receiver of the wrong type fails at this cast, before any member is read, so
                // nothing is pushed and the catch raises the error.
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlChrBeltSetAnimation);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Start of the ctrlCheBelt01 group. Each getter in it reads one member with that prefix,
        /// and most have a ctrlCheBelt02 counterpart later that differs only in the member name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlChrImgChr(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                // Only this member access differs from the other getters, so changing which member
                // Lua sees here means editing just this expression.
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlChrImgChr);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlChrBase; the same receiver check and single pushed result as
        /// ctrlCheBelt01CtrlChrImgChr above.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlChrBase(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlChrBase);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlLevelUpAnimation from the object at index 1 and returns it as one
        /// Lua value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlLevelUpAnimation(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                // If the member access itself throws, the exception is caught like a receiver
                // failure and nothing is left pushed as a result.
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlLevelUpAnimation);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoAnimation; the getters that follow read members whose names
        /// continue the ctrlCheBelt01CtrlInfo prefix.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoAnimation(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoAnimation);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlNameLabelByname, the first of three getters sharing the
        /// CtrlNameLabel part of the name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlNameLabelByname(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlNameLabelByname);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase; its name differs from the getter
        /// above only by the Base suffix, so the two are easy to mix up when editing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlNameLabelName from the LessonResult at stack index 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlNameLabelName(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlNameLabelName);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax, the first of four getters on members
        /// named with CtrlLevel.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum; it is pushed through the same
        /// translator call as every other member, whatever its declared type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlLevelLabelExp from the object at index 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlLevelLabelExp(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlLevelLabelExp);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlLevelGauge, the last of the CtrlLevel members in the
        /// ctrlCheBelt01 group.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlLevelGauge(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlLevelGauge);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum, the first of three CtrlParamLabel
        /// getters that differ only in the CoNum, AcNum and SrNum suffixes.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum; same receiver cast and error path as its
        /// CoNum neighbour.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum, the last of the three CtrlParamLabel
        /// getters in this group.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax, the first of the getters for members
        /// named with CtrlCloseness.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum from the LessonResult at index
        /// 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlClosenessGauge01; the numbered Gauge getters 01 to 03 are
        /// separate functions, one per member, with no shared index parameter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessGauge01(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGauge01);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlClosenessGauge02; it matches the 01 getter except for the
        /// member read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessGauge02(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGauge02);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlClosenessGauge03, the last of the numbered Gauge members
        /// in the ctrlCheBelt01 group.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessGauge03(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGauge03);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01; the GaugeBase members also get one
        /// getter each, numbered 01 to 03.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02 from the object at stack index 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03, the last numbered GaugeBase getter
        /// of the ctrlCheBelt01 group.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo, the last ctrlCheBelt01 getter before
        /// the ctrlCheBelt02 group begins.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Start of the ctrlCheBelt02 group. Reads ctrlCheBelt02CtrlChrImgChr, the counterpart of
        /// the ctrlCheBelt01CtrlChrImgChr getter, so renaming a member in one group usually means
        /// checking its twin here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlChrImgChr(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlChrImgChr);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlChrBase from the LessonResult at index 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlChrBase(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlChrBase);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlLevelUpAnimation; same single-result contract as its
        /// ctrlCheBelt01 counterpart.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlLevelUpAnimation(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlLevelUpAnimation);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoAnimation; the getters after it read members with the
        /// ctrlCheBelt02CtrlInfo prefix.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoAnimation(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoAnimation);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlNameLabelByname from the object at index 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlNameLabelByname(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlNameLabelByname);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase; like its ctrlCheBelt01 twin, it
        /// differs from the getter above only by the Base suffix.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlNameLabelName and pushes it as the only result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlNameLabelName(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlNameLabelName);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax, the first CtrlLevel getter of the
        /// ctrlCheBelt02 group.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum from the LessonResult at stack index
        /// 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlLevelLabelExp; a receiver of the wrong type fails at the
        /// cast, as in every instance getter here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlLevelLabelExp(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlLevelLabelExp);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlLevelGauge, the last CtrlLevel member of this group.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlLevelGauge(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlLevelGauge);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum, the first of this group's three
        /// CtrlParamLabel getters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum from the object at index 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum, the last CtrlParamLabel getter of the
        /// ctrlCheBelt02 group.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax, the first CtrlCloseness getter of
        /// this group.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum and returns it as one Lua
        /// value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlClosenessGauge01, the first of this group's numbered
        /// Gauge getters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGauge01(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGauge01);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlClosenessGauge02 from the LessonResult at stack index 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGauge02(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGauge02);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlClosenessGauge03, the last numbered Gauge getter of the
        /// ctrlCheBelt02 group.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGauge03(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGauge03);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01, the first of this group's numbered
        /// GaugeBase getters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02, the last getter in the class. Like
        /// the others, it pushes one value on success and raises a Lua error with the exception
        /// text on failure.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02);
            }
            catch (System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, ("c# exception:" + __gen_e));
            }
            return 1;
        }
    }
}
