/*
 * Exposes fields of LessonSweepResult to Lua through static functions that each take a Lua state
 * pointer and work only on values in that state's stack. Readers take the object in stack slot 1,
 * push one field and return 1. Writers take the object from slot 1 and a GameObject from slot 2,
 * store it and return 0. The static instance field has its own reader and writer that use no
 * target object, and __CreateInstance builds a new LessonSweepResult only when the stack holds
 * exactly one value. Every function looks up the ObjectTranslator for the calling state on each
 * call and turns any thrown exception into a Lua error whose text starts with "c# exception:".
 */
using System;
using XLua;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public partial class LessonSweepResultWrap
    {
        /// <summary>
        /// Reads ctrlTitleAnimation for Lua. Given a stack [r], r in slot 1 is resolved to its
        /// LessonSweepResult and the field's current value is pushed. The function then returns 1,
        /// so Lua takes that pushed value as the sole result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlTitleAnimation(RealStatePtr L)
        {
            // All the work sits inside the try, so any C# exception from the lookup, the cast or
            // the push is handed to Lua as an error by the catch below instead of leaving this
            // callback.
            try {
                // The translator is fetched from L on every call instead of being stored, so the
                // object lookup and the push use the translator that belongs to the state making
                // this call.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The explicit cast throws InvalidCastException when slot 1 holds some other C#
                // type. When the lookup yields null, the cast passes and the field read on the
                // next line throws NullReferenceException instead. Both end in the catch.
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                // The field is read at call time, so whatever _s_set_ctrlTitleAnimation stored
                // most recently is what gets pushed.
                translator.Push(L, gen_to_be_invoked.ctrlTitleAnimation);
            } catch(System.Exception gen_e) {
                // Concatenation calls the exception's ToString, so the Lua error text is "c#
                // exception:" followed by the exception type, its message and its stack trace, for
                // example "c# exception:System.NullReferenceException: ...".
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The 1 is a constant. It is returned whatever the field holds and matches the single
            // value pushed above, following the Lua C function rule that the return value counts
            // the results left on the stack.
            return 1;
        }

        /// <summary>
        /// Reads ctrlChrBeltSetAnimation from the object in slot 1 and leaves it as one Lua result.
        /// It pairs with _s_set_ctrlChrBeltSetAnimation, which stores into the same field, so a
        /// write followed by this read gives back the stored value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlChrBeltSetAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlChrBeltSetAnimation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlChrImgChr. Only slot 1 is read. With a stack [r, x], x is
        /// ignored, and because Lua keeps only the top 1 value as the result, x does not show up in
        /// what the caller gets back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlChrImgChr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj is used here only for slot 1, the object being read; the writers
                // further down also call GetObject for their value in slot 2.
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                // The group number 01 in the field name is the only thing that separates this
                // reader from its ctrlCheBelt02 and ctrlCheBelt05 counterparts; their steps are
                // the same.
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlChrImgChr);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlChrBase from the slot-1 object. A value in slot 1 that is not a
        /// LessonSweepResult fails at the cast and reaches Lua as an error starting "c#
        /// exception:System.InvalidCastException".
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlChrBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlChrBase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlLevelUpAnimation. The object is not modified; the method only
        /// passes the field value to the translator's Push for the Lua stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlLevelUpAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlLevelUpAnimation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoAnimation. The method is static and takes only the state
        /// pointer, which matches the lua_CSFunction delegate named in the attribute; the object to
        /// read arrives in slot 1, not as a C# parameter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoAnimation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlNameLabelByname. The MonoPInvokeCallback attribute marks
        /// this static method as a callback of delegate type lua_CSFunction, so native Lua code can
        /// call it through a function pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlNameLabelByname(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlNameLabelByname);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase. A null object in slot 1 is not
        /// tested for; the field access throws NullReferenceException, and the catch reports that
        /// to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlNameLabelName and pushes it. The value returned reflects
        /// whatever the latest write, from Lua through the matching setter or from C#, left in the
        /// field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlNameLabelName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlNameLabelName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax. The steps run in the order translator,
        /// object, push, so a failure in the translator or object step stops before anything is
        /// pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum and returns one value. The return
        /// statement after the try runs only when no exception was caught; the failure path returns
        /// from inside the catch.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlLevelLabelExp. Its write counterpart,
        /// _s_set_ctrlCheBelt01CtrlInfoCtrlLevelLabelExp, replaces the same field with a GameObject
        /// taken from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlLevelLabelExp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlLevelLabelExp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlLevelGauge from slot 1. The value is not converted or
        /// checked here; how it appears in Lua is left entirely to the translator's Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlLevelGauge(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlLevelGauge);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum. With a stack [r] holding a
        /// LessonSweepResult, Lua receives one value; with r of any other type, Lua receives an
        /// error and no value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum. The cast is the first check on slot 1,
        /// so a wrong object type is reported before the field is touched.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum. Each call sets up its own local
        /// translator and object variables, so nothing carries over between calls apart from what
        /// ObjectTranslatorPool and the field itself hold.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax and pushes it as the single result.
        /// The count returned does not depend on whether the field has been set.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum from the slot-1 object. Lua
        /// gets one value, or on any exception an error whose text carries the exception's
        /// ToString.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlClosenessGauge01, the first of three Gauge fields in this
        /// group. The Gauge02 and Gauge03 readers that follow repeat these steps on their own
        /// fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessGauge01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGauge01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlClosenessGauge02. The field is bound by name at compile
        /// time, so renaming it in LessonSweepResult stops this line from compiling until it is
        /// updated too.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessGauge02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGauge02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlClosenessGauge03 and leaves the object unchanged. The
        /// only effect is what Push places on the Lua stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessGauge03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGauge03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01, the first of the three GaugeBase
        /// fields that come after the Gauge fields. The reading steps are identical to theirs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02. An exception thrown inside Push is
        /// caught like one from any earlier step and returned to Lua through luaL_error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03 for the object in slot 1. It returns
        /// 1, the Lua C function convention for one result value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo, the last ctrlCheBelt01 field covered
        /// by these readers; the next reader starts on the ctrlCheBelt02 fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlChrImgChr. The ctrlCheBelt02 readers repeat the ctrlCheBelt01
        /// reading steps, changing only the field name.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlChrImgChr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlChrImgChr);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlChrBase. A call made through a different Lua state finds that
        /// state's translator, so this one static method serves whichever state calls it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlChrBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlChrBase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlLevelUpAnimation. For a stack [r] with r a LessonSweepResult, the
        /// field value is pushed and the function returns 1 after the try completes.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlLevelUpAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlLevelUpAnimation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoAnimation from slot 1. There is no separate type test before
        /// the cast; the cast itself is the check, and when it fails control goes to the catch.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoAnimation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlNameLabelByname and pushes it. The setter with the same
        /// suffix writes the field that this function reads.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlNameLabelByname(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlNameLabelByname);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase. Because the error text includes the
        /// exception's stack trace, a failure here can produce a Lua error message many lines long.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlNameLabelName for the slot-1 object. The exception
        /// variable gen_e is used only to build the error string passed to luaL_error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlNameLabelName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlNameLabelName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax. Positive Lua stack indexes count from the
        /// bottom of this call's frame, so slot 1 is the first argument the caller passed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum and returns one value. The flow is
        /// straight-line, with one exit for success and one for failure.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlLevelLabelExp. The cast result is held only in a local
        /// variable, so this method keeps no reference to the object after it returns.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlLevelLabelExp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlLevelLabelExp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlLevelGauge from the object in slot 1. It returns the
        /// field to Lua as one value, or raises an error if slot 1 cannot be cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlLevelGauge(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlLevelGauge);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum. Arguments after slot 1 are never
        /// examined, and returning 1 keeps only the pushed value as the result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum for the slot-1 object. A failure produces
        /// no result values, only the luaL_error call with the exception text.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum and pushes it through the translator
        /// found for L, the same translator that resolved the object in slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax. If two calls pass different objects
        /// r1 and r2 in slot 1, each call returns its own object's field, since the target is taken
        /// fresh from the stack every time.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum from slot 1, with the same
        /// cast and error handling as the other readers, so bad input yields a Lua error rather
        /// than a value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlClosenessGauge01. The three Gauge readers for this group
        /// differ only in the number suffix of the field they read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGauge01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGauge01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlClosenessGauge02 and pushes one value for Lua; on a bad
        /// slot-1 object Lua gets the "c# exception:" error instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGauge02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGauge02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlClosenessGauge03 from the slot-1 object. The method never
        /// writes the field, so reading cannot disturb a value stored by the matching setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGauge03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGauge03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01, the last ctrlCheBelt02 field read
        /// in this run of readers; the next reader works on a ctrlCheBelt04 field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02. The slot-1 object is the same
        /// LessonSweepResult type as for the other groups; only the field name differs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03 and returns 1 after pushing it. The
        /// setter with the same suffix stores the value this returns.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo for the object in slot 1. The error
        /// string on failure begins with the same "c# exception:" marker used throughout, so Lua
        /// code can treat all these errors alike.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlChrImgChr, the first ctrlCheBelt05 reader. The group runs
        /// ChrImgChr, ChrBase, LevelUpAnimation, InfoAnimation and then the Info fields, in the
        /// same order as ctrlCheBelt01.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlChrImgChr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlChrImgChr);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlChrBase. This method adds no conversion of its own and leaves the
        /// representation of the value to Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlChrBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlChrBase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlLevelUpAnimation. If Find returned null, the FastGetCSObj call
        /// would throw NullReferenceException, and that would be reported to Lua like any other
        /// exception.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlLevelUpAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlLevelUpAnimation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoAnimation and gives Lua one value. The catch takes
        /// System.Exception, so every exception type is turned into a Lua error here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoAnimation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlNameLabelByname from the slot-1 object: the stack comes
        /// in as [r] and goes out with the field value on top.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlNameLabelByname(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlNameLabelByname);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase for the object in slot 1. The cast to
        /// LessonSweepResult is what ties the untyped stack value to this field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlNameLabelName and returns the count 1 once Push has run
        /// without throwing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlNameLabelName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlNameLabelName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax. Each reader yields exactly one field, so
        /// Lua needs one call per field it wants.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum from slot 1. A wrong slot-1 type puts
        /// an InvalidCastException message into the Lua error text.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlLevelLabelExp and pushes it. The catch returns
        /// luaL_error's int, so the failure path still satisfies the method's int return type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlLevelLabelExp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlLevelLabelExp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlLevelGauge for the object in slot 1. Like each reader
        /// here, it touches exactly one field and no other state of the object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlLevelGauge(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlLevelGauge);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum. It pairs with
        /// _s_set_ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum, so a write from Lua followed by this
        /// read gives back the value just stored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum and pushes it as the one result; nothing
        /// on the stack below it is removed by this method.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum. The object lookup uses FastGetCSObj on
        /// slot 1, while the writers use the separate GetObject call only for the value in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax from slot 1 and returns the usual
        /// single result, or a Lua error on any exception.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum. On success the stack top
        /// holds the field value and 1 is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlClosenessGauge01, the first of the three ctrlCheBelt05
        /// Gauge readers, which share every step except the field suffix.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessGauge01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGauge01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlClosenessGauge02 for the slot-1 object and pushes it as
        /// one value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessGauge02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGauge02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlClosenessGauge03. An error raised here carries the full
        /// exception text, and its stack trace names this method, which tells apart failures among
        /// these near-identical readers.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessGauge03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGauge03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01 and returns one value; the matching
        /// setter writes the same field from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02 from the object in slot 1, with the
        /// cast failure and null cases ending in the catch.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03, following the same cast-then-push
        /// order as the other readers.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo, the last per-object reader. The
        /// writers that follow also take a second stack slot for the new value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Writes ctrlTitleAnimation. With stack [r, go], r in slot 1 is the target object and go
        /// in slot 2 is the new value. After the store, 0 is returned because nothing is pushed
        /// back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlTitleAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The target is resolved first, so a bad slot-1 value fails before slot 2 is ever
                // converted.
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                // C# evaluates the target, then the converted value, then stores, so if GetObject
                // or the cast throws, the field keeps its old value. A null result casts without
                // error and clears the field; a non-GameObject result throws InvalidCastException.
                gen_to_be_invoked.ctrlTitleAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                // Failures return through luaL_error with the exception text, so a rejected value
                // in slot 2 shows up in Lua as "c# exception:System.InvalidCastException: ...".
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Zero results: a write gives Lua nothing back, so seeing the stored value takes a
            // call to the matching reader.
            return 0;
        }

        /// <summary>
        /// Writes ctrlChrBeltSetAnimation with the GameObject in slot 2 onto the object in slot 1.
        /// The next _g_get_ctrlChrBeltSetAnimation call reads back the value stored here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlChrBeltSetAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlChrBeltSetAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlChrImgChr. GetObject is given GameObject as the target type, and
        /// the cast then requires the returned object to be a GameObject or null.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlChrImgChr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted with GameObject as the requested type before the cast checks
                // the result, so both the conversion and the check must succeed for the field to
                // change.
                gen_to_be_invoked.ctrlCheBelt01CtrlChrImgChr = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlChrBase. Values past slot 2 are never read, and since the
        /// function returns 0 they are dropped along with the rest of the stack when the call
        /// returns.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlChrBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlChrBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlLevelUpAnimation. A null or wrong-typed slot-1 object throws
        /// before the assignment, leaving every field untouched.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlLevelUpAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlLevelUpAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoAnimation. The old value is overwritten and neither returned
        /// nor otherwise handled by this method.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlNameLabelByname. Whatever GetObject returns for slot 2
        /// is stored after the cast, including null.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlNameLabelByname(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlNameLabelByname = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase. Two stack slots are read in fixed
        /// order: slot 1 for the object, slot 2 for the value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlNameLabelName and returns 0. No value signals success;
        /// success is just the absence of a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlNameLabelName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlNameLabelName = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax on the slot-1 object and leaves every
        /// other field of that object as it was.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum. Each write looks the translator up
        /// again from L, the same way the readers do.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlLevelLabelExp with the GameObject from slot 2. A Lua
        /// error from this call means the assignment did not happen.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlLevelLabelExp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlLevelLabelExp = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlLevelGauge. After two calls with stacks [r, g1] and then
        /// [r, g2], the field holds g2, since each call replaces the value outright.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlLevelGauge(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlLevelGauge = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum. The value slot is fixed at 2 because
        /// slot 1 is taken by the object being written.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum from slot 2, pushes nothing and returns
        /// 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum. Its reader,
        /// _g_get_ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum, returns what this stores.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax. The explicit GameObject cast turns
        /// an unexpected result type into an exception instead of a wrong assignment.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum on the slot-1 object. On any
        /// exception the method returns luaL_error's value instead of 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlClosenessGauge01, the first of the three Gauge writers
        /// for this group, each storing into its own numbered field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessGauge01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGauge01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlClosenessGauge02. Only this one field changes; Gauge01
        /// and Gauge03 keep their values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessGauge02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGauge02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlClosenessGauge03 from the value in slot 2 and returns no
        /// results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessGauge03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGauge03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01. The MonoPInvokeCallback attribute
        /// lets the method be passed to native code as a lua_CSFunction pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02 in the usual order: object from
        /// slot 1, value from slot 2, then the store.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03. The try covers the whole sequence,
        /// so lookup, conversion and store failures are all reported the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo, the last of the 23 ctrlCheBelt01
        /// writers.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlChrImgChr. The ctrlCheBelt02 writers repeat the ctrlCheBelt01
        /// sequence, with the group number changed in each field name.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlChrImgChr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlChrImgChr = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlChrBase with the value from slot 2 onto the object in slot 1,
        /// returning 0 results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlChrBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlChrBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlLevelUpAnimation. A call with stack [r, go] stores go even if
        /// the field already holds it, since no comparison is made.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlLevelUpAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlLevelUpAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoAnimation. The converted value is stored directly, with no
        /// notification or other side effect coded here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlNameLabelByname. If slot 1 holds a LessonSweepResult but
        /// slot 2 cannot become a GameObject, the error names InvalidCastException and the field is
        /// unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlNameLabelByname(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlNameLabelByname = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase using the translator found for L for
        /// both the target lookup and the value conversion.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlNameLabelName. The int returned is 0 on success and
        /// luaL_error's result on failure.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlNameLabelName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlNameLabelName = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax for the object in slot 1; a null result
        /// from slot 2 clears the field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum. Stack slots count from the first
        /// argument, so with [r, go] the value is the second argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlLevelLabelExp. Slot 1 is read with FastGetCSObj, while
        /// slot 2 goes through GetObject with an explicit target type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlLevelLabelExp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlLevelLabelExp = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlLevelGauge with the converted GameObject and returns no
        /// values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlLevelGauge(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlLevelGauge = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum. Renaming the field in LessonSweepResult
        /// breaks compilation here until this line is updated.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum from slot 2; an error in slot 1 is
        /// raised first because the target is evaluated before the value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum. As with every writer here, the value
        /// must come out of GetObject as a GameObject or null.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax on the slot-1 object and returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum. A Lua caller sees either no
        /// result or an error beginning "c# exception:".
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlClosenessGauge01, the first of this group's three Gauge
        /// writers.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessGauge01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGauge01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlClosenessGauge02 from slot 2 without touching the other
        /// Gauge fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessGauge02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGauge02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlClosenessGauge03, replacing any earlier value in that
        /// field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessGauge03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGauge03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01. The object and the value are both
        /// re-read from the stack on every call; nothing is remembered between writes.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02 for the object in slot 1, returning
        /// 0 when the store completes.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03 with the GameObject from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo, the last of the ctrlCheBelt02
        /// writers.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlChrImgChr, the first ctrlCheBelt03 writer. The group's 23
        /// writers follow the same field order as groups 01 and 02.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlChrImgChr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlChrImgChr = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlChrBase. The object in slot 1 must already exist; this method
        /// never creates one.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlChrBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlChrBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlLevelUpAnimation and returns 0, so no value is left for the
        /// caller.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlLevelUpAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlLevelUpAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoAnimation. The assignment is the last step inside the try,
        /// so reaching return 0 means it completed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlNameLabelByname with the value from slot 2, converted to
        /// GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlNameLabelByname(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlNameLabelByname = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase. A null or unusable object in slot 1
        /// is reported before slot 2 is converted.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlNameLabelName on the object in slot 1; the translator is
        /// looked up fresh for this call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlNameLabelName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlNameLabelName = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax. The GameObject cast is what lets the
        /// result of GetObject be assigned to the field, so the line compiles only while the field
        /// accepts a GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum and returns 0 once the store
        /// succeeds.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlLevelLabelExp with the converted slot-2 value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlLevelLabelExp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlLevelLabelExp = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlLevelGauge. For two objects r1 and r2, writing through
        /// r1 leaves r2's field as it was, since the target is whatever slot 1 holds.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlLevelGauge(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlLevelGauge = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum from slot 2 and leaves the object's
        /// other fields alone.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum. The catch takes System.Exception, so no
        /// C# exception type gets past it to the caller.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum and pushes nothing, returning 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax for the slot-1 object with the value
        /// from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum. The error text includes the
        /// stack trace, which names this method when the failure happens here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlClosenessGauge01, the first of the ctrlCheBelt03 Gauge
        /// writers.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGauge01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGauge01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlClosenessGauge02 with the GameObject in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGauge02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGauge02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlClosenessGauge03, returning 0 on success.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGauge03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGauge03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01 on the object in slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02. The stored value is exactly the
        /// result of the cast; this method does nothing else with it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03 with the slot-2 value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo, the last of the ctrlCheBelt03
        /// writers.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlChrImgChr, starting the ctrlCheBelt04 writers in the same field
        /// order as the earlier groups.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlChrImgChr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlChrImgChr = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlChrBase with the value from slot 2 onto the slot-1 object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlChrBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlChrBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlLevelUpAnimation. A Lua error leaves the field with the value it
        /// had before the call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlLevelUpAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlLevelUpAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoAnimation and returns 0 results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlNameLabelByname from the value in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlNameLabelByname(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlNameLabelByname = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase on the object in slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlNameLabelName. The target type given to GetObject and
        /// the cast both say GameObject, so a change of field type needs both edited together.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlNameLabelName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlNameLabelName = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax with the converted value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum and leaves no result on the stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlLevelLabelExp. On failure, Lua receives an error whose
        /// text starts with "c# exception:".
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlLevelLabelExp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlLevelLabelExp = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlLevelGauge from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlLevelGauge(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlLevelGauge = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum on the slot-1 object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum. The translator for L performs both the
        /// object lookup and the value conversion.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum and returns 0 results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax from the value in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum for the object in slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlClosenessGauge01, the first of the ctrlCheBelt04 Gauge
        /// writers.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGauge01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGauge01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlClosenessGauge02 with the GameObject from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGauge02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGauge02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlClosenessGauge03 and returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGauge03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGauge03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01 on the slot-1 object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02.
        /// _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02 reads back the value stored here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03, which
        /// _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03 reads back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo, read back by
        /// _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo. This is the last of the
        /// ctrlCheBelt04 writers.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlChrImgChr, the first ctrlCheBelt05 writer. Each of these writers
        /// has a reader with the same suffix among the _g_get_ctrlCheBelt05 functions above.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlChrImgChr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlChrImgChr = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlChrBase with the value from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlChrBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlChrBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlLevelUpAnimation on the object in slot 1 and returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlLevelUpAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlLevelUpAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoAnimation. The field changes only if both stack reads and
        /// both casts succeed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlNameLabelByname with the converted slot-2 value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlNameLabelByname(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlNameLabelByname = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase, using the slot-1 object as the
        /// target.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlNameLabelName. For stack [r, go], the call ends with r's
        /// field holding go and no values returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlNameLabelName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlNameLabelName = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum on the slot-1 object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlLevelLabelExp and returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlLevelLabelExp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlLevelLabelExp = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlLevelGauge. A slot-1 value that is not a
        /// LessonSweepResult stops the call at the first cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlLevelGauge(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlLevelGauge = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum, storing null when GetObject yields
        /// null.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum on the object in slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax with the GameObject in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum and returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlClosenessGauge01, the first of the ctrlCheBelt05 Gauge
        /// writers.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessGauge01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGauge01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlClosenessGauge02 from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessGauge02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGauge02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlClosenessGauge03 onto the slot-1 object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessGauge03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGauge03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01, replacing any earlier value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02 and returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03 with the slot-2 value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo, the last per-object writer. The
        /// functions after it work on the static instance field and on construction.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonSweepResult gen_to_be_invoked = (LessonSweepResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Reads the static LessonSweepResult.instance. No object is taken from the stack, so no
        /// argument is needed, and the one pushed value is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_instance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The static field is read at call time, so after _s_set_instance stores a new
                // object, this push passes that object on.
                translator.Push(L, LessonSweepResult.instance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Writes the static LessonSweepResult.instance. With no target object, the new value comes
        /// from slot 1, converted by GetObject to LessonSweepResult.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_instance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The cast accepts null, which clears instance; any other type throws
                // InvalidCastException, and instance keeps its old value.
                LessonSweepResult.instance = (LessonSweepResult)translator.GetObject(L, 1, typeof(LessonSweepResult));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 because a write gives nothing back to Lua.
            return 0;
        }

        /// <summary>
        /// Builds a new LessonSweepResult for Lua with the parameterless constructor. Only a stack
        /// of exactly one value is accepted; with two values, for example, the if is skipped and
        /// the "invalid arguments" error below is raised.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // lua_gettop gives the number of values on the stack. A count of 1 is the only
                // case handled, so no constructor arguments are ever read.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    // If the constructor throws, the catch reports it with the "c# exception:"
                    // prefix instead of the invalid-arguments text.
                    LessonSweepResult gen_ret = new LessonSweepResult();
                    translator.Push(L, gen_ret);
                    // Returning from inside the try gives Lua the new object as the single result.
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the stack count is not 1, including an empty stack; the message
            // names the constructor so the Lua error points at the bad call.
            return LuaAPI.luaL_error(L, "invalid arguments to LessonSweepResult constructor!");
        }
    }
}
