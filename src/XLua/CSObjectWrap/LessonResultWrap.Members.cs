/*
 * Lets Lua read and write the GameObject fields of a LessonResult through static lua_CSFunction
 * callbacks. MonoPInvokeCallback marks each one so that native Lua code can call it directly.
 * Getter callbacks take the LessonResult at stack slot 1, push one field and return 1. Setter
 * callbacks take the target at slot 1 and a GameObject at slot 2, assign it and return 0. The one
 * exception is _s_set_instance, which writes the static LessonResult.instance from slot 1. Every
 * callback first finds the ObjectTranslator for the calling state, and turns any C# exception into
 * a Lua error prefixed "c# exception:" so it cannot escape into native code.
 */
using System;
using XLua;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public partial class LessonResultWrap
    {
        /// <summary>
        /// Pushes ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03 of the LessonResult at Lua stack
        /// slot 1. Returning 1 follows the Lua C-function convention that one result, the value
        /// just pushed, is left on the stack for the caller.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03(RealStatePtr L)
        {
            try {
                // The callback is static and receives only the state pointer, so on every call it
                // looks up the ObjectTranslator that maps Lua userdata to C# objects for this
                // state.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The explicit cast is the only type check in this method: any C# object in slot 1
                // that is not a LessonResult throws InvalidCastException, which the catch turns
                // into a Lua error.
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03);
            } catch(System.Exception gen_e) {
                // Concatenating the exception calls its ToString, so the Lua error message is "c#
                // exception:" followed by the exception type, message and stack trace. The
                // exception itself never unwinds into the native Lua caller.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when nothing threw, so a Lua caller gets either exactly one pushed
            // value or an error, never a partial result.
            return 1;
        }

        /// <summary>
        /// Returns the ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo field of the LessonResult passed
        /// as the first Lua argument. It is the counterpart of
        /// _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo: whatever that setter stored from
        /// slot 2, this pushes back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If slot 1 yields null, the cast still succeeds, but reading the field on the
                // next line throws NullReferenceException. That also ends in the catch as a Lua
                // error.
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt03CtrlChrImgChr from the LessonResult in slot 1. Arguments above slot 1
        /// are ignored: the pushed value lands on top of the stack, and returning 1 hands back only
        /// that top value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlChrImgChr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlChrImgChr);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt03CtrlChrBase of the LessonResult at slot 1. Nothing is written, so
        /// the pushed value is whatever the field holds at the moment of the call, and repeated
        /// calls on an unchanged object give the same result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlChrBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlChrBase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlCheBelt03CtrlLevelUpAnimation. Any exception from the translator lookup,
        /// the cast or the field read lands in the catch, and the final return 1 runs only after
        /// the push has completed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlLevelUpAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlLevelUpAnimation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlCheBelt03CtrlInfoAnimation of the LessonResult at slot 1. The stack goes
        /// from [result, ...] to [result, ..., value], and the 1 returned tells Lua to take that
        /// last value as the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoAnimation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt03CtrlInfoCtrlNameLabelByname of the LessonResult at slot 1. It pairs
        /// with _s_set_ctrlCheBelt03CtrlInfoCtrlNameLabelByname, which stores a GameObject read
        /// from slot 2 into the same field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlNameLabelByname(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlNameLabelByname);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase from the object at slot 1. A Lua
        /// value in slot 1 that does not resolve to a LessonResult makes the cast throw, so the
        /// caller receives an error instead of a value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlCheBelt03CtrlInfoCtrlNameLabelName. It works on the particular
        /// LessonResult passed in slot 1, not on the static LessonResult.instance, which is written
        /// only through _s_set_instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlNameLabelName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlNameLabelName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax and returns the count 1. Translator.Push
        /// decides how the value is represented on the Lua side, and this method adds no conversion
        /// of its own.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum from the LessonResult at slot 1. The
        /// ObjectTranslator is found afresh from the state pointer, because no translator is cached
        /// in this static class.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlLevelLabelExp. For example, a call with the stack [r]
        /// leaves [r, r.ctrlCheBelt03CtrlInfoCtrlLevelLabelExp] and returns 1, so Lua receives the
        /// field value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlLevelLabelExp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlLevelLabelExp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlCheBelt03CtrlInfoCtrlLevelGauge of the LessonResult at slot 1. The value
        /// _s_set_ctrlCheBelt03CtrlInfoCtrlLevelGauge last assigned to that object is what gets
        /// pushed here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlLevelGauge(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlLevelGauge);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum. If slot 1 resolves to null, the cast
        /// passes but the field read throws NullReferenceException, which is reported as a Lua
        /// error with nothing pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum of the LessonResult in slot 1. It
        /// leaves the object unchanged and adds exactly one stack value, which the return of 1
        /// exposes to the caller.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum. The try covers the lookup, the cast
        /// and the push alike, so a failure in any of them becomes a "c# exception:" Lua error
        /// rather than a managed exception.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax of the LessonResult at slot 1. Its
        /// setter twin, _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax, reads the new value
        /// from slot 2 and returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum. Only slot 1 is inspected; any
        /// extra Lua arguments stay below the pushed value and are not part of the one returned
        /// result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlCheBelt03CtrlInfoCtrlClosenessGauge01, the first of three gauge fields for
        /// belt 03. Each of the three has its own getter, and this one reads only the 01 field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGauge01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGauge01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlCheBelt03CtrlInfoCtrlClosenessGauge02. It mirrors the 01 and 03 getters,
        /// differing only in the field read, so a change to one of them does not affect the others.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGauge02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGauge02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt03CtrlInfoCtrlClosenessGauge03 of the LessonResult at slot 1. When
        /// slot 1 is not a LessonResult, the caller gets an error whose text begins "c#
        /// exception:".
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGauge03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGauge03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01. Each call looks up the
        /// translator, casts slot 1 and pushes the field, so the value is read live every time and
        /// never cached.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02 from the LessonResult at slot 1. It
        /// is matched by _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02, which assigns the
        /// same field from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03. It has the same structure as
        /// the belt 02 GaugeBase03 getter; only the belt number in the field name differs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo and returns 1. Because the catch
        /// returns the luaL_error result, control never falls through to that return 1 after a
        /// failure.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlCheBelt04CtrlChrImgChr of the LessonResult at Lua slot 1, pushing one value
        /// and reporting one result. A wrong type in slot 1 is caught and raised as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlChrImgChr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Casting a null from slot 1 succeeds, so a missing object only surfaces on the
                // next line, where the field read throws NullReferenceException inside the try.
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlChrImgChr);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt04CtrlChrBase. It pairs with _s_set_ctrlCheBelt04CtrlChrBase: storing
        /// a GameObject through that setter and then calling this getter on the same object pushes
        /// that GameObject back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlChrBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlChrBase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt04CtrlLevelUpAnimation from the object at slot 1. The field is read at
        /// call time and nothing is stored in this wrapper between calls.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlLevelUpAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlLevelUpAnimation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlCheBelt04CtrlInfoAnimation. Stack trace: [r, x] becomes [r, x,
        /// r.ctrlCheBelt04CtrlInfoAnimation], and returning 1 makes only the top value the call's
        /// result, so x is ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoAnimation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt04CtrlInfoCtrlNameLabelByname of the LessonResult at slot 1. Any
        /// exception becomes a Lua error whose message is the exception's full ToString text after
        /// the "c# exception:" prefix.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlNameLabelByname(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlNameLabelByname);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase. The object must sit at slot 1; the
        /// translator resolves that slot to its C# object before the LessonResult cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlNameLabelName. Its setter,
        /// _s_set_ctrlCheBelt04CtrlInfoCtrlNameLabelName, takes the object from slot 1 and the
        /// value from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlNameLabelName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlNameLabelName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax. It reads only instance state of the
        /// LessonResult passed in, never the static LessonResult.instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum and returns 1. The translator is
        /// fetched per call because the static callback receives nothing but the state pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlCheBelt04CtrlInfoCtrlLevelLabelExp of the LessonResult at slot 1. On success
        /// one value is added to the stack; on failure luaL_error raises instead and nothing is
        /// pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlLevelLabelExp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlLevelLabelExp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlLevelGauge. It matches
        /// _s_set_ctrlCheBelt04CtrlInfoCtrlLevelGauge, so Lua can read back the value it assigned
        /// through that setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlLevelGauge(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlLevelGauge);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum. The cast on the next lines turns a
        /// non-LessonResult first argument into an exception that becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum from the LessonResult at slot 1. Extra
        /// arguments do not matter, because only slot 1 is read and only the pushed value is
        /// returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum. It is the third of the Param label
        /// getters for belt 04, each reading exactly one field and never writing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax and pushes it as the single result. It
        /// shares its shape with the LevelLabelSMax getter, differing only in the field read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum. A null object in slot 1
        /// leads to a NullReferenceException on the field read, reported to Lua as an error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt04CtrlInfoCtrlClosenessGauge01 of the LessonResult at slot 1. Its
        /// setter _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGauge01 writes the same field from slot
        /// 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGauge01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGauge01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlCheBelt04CtrlInfoCtrlClosenessGauge02. Lookup, cast and push all sit inside
        /// one try, so a single catch handles every failure the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGauge02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGauge02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlClosenessGauge03. Example: a call with stack [r] ends
        /// with [r, r.ctrlCheBelt04CtrlInfoCtrlClosenessGauge03], and the 1 returned selects that
        /// top value as the result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGauge03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGauge03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01. It reads the current field
        /// value each time, so any assignment made since the last call is reflected immediately.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02. If slot 1 holds something other
        /// than a LessonResult, the cast throws and the caller receives a "c# exception:" error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03 of the LessonResult at slot 1, one
        /// pushed value and one reported result. The belt 02 and belt 03 versions differ only in
        /// the field read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo. It pairs with
        /// _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo, so a value stored through Lua can be
        /// read back here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlCheBelt05CtrlChrImgChr of the LessonResult at slot 1. The return value 1
        /// is the number of results Lua takes from the top of the stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlChrImgChr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 must hold the LessonResult; for any other C# type this cast throws
                // InvalidCastException, which the catch below reports to Lua.
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlChrImgChr);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt05CtrlChrBase. The object is not modified, and the value pushed is the
        /// field's content at the moment of the call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlChrBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlChrBase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlCheBelt05CtrlLevelUpAnimation. It is matched by
        /// _s_set_ctrlCheBelt05CtrlLevelUpAnimation, which converts slot 2 to GameObject before
        /// storing it in the same field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlLevelUpAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlLevelUpAnimation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoAnimation of the LessonResult at slot 1. A failure anywhere
        /// in the try becomes a Lua error carrying the exception's ToString text.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoAnimation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlCheBelt05CtrlInfoCtrlNameLabelByname. Only the first Lua argument is
        /// used; it is resolved through the translator found from the state pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlNameLabelByname(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlNameLabelByname);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase and returns 1. A null in slot 1
        /// survives the cast but makes the field access throw, which is caught and raised in Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlCheBelt05CtrlInfoCtrlNameLabelName from the LessonResult at slot 1. The
        /// stack grows by one value on success and by none when an error is raised.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlNameLabelName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlNameLabelName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax. It matches
        /// _s_set_ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax, which returns 0 where this getter
        /// returns 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum. Because the callback is static,
        /// the translator is looked up afresh from the state pointer on each call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt05CtrlInfoCtrlLevelLabelExp. Arguments beyond slot 1 are left alone
        /// and do not affect the one returned value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlLevelLabelExp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlLevelLabelExp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlCheBelt05CtrlInfoCtrlLevelGauge of the LessonResult at slot 1. Whatever its
        /// setter last stored on that same object is what comes back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlLevelGauge(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlLevelGauge);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum. A wrong type in slot 1 makes the cast
        /// throw, and luaL_error then raises "c# exception:" with the exception details.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum. It pushes exactly one value and
        /// returns 1, keeping the Lua stack consistent with the declared result count.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum of the LessonResult at slot 1. It works
        /// on that particular object only, not on the static LessonResult.instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax. Example: with r at slot 1, the
        /// stack becomes [r, r.ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax], and the caller
        /// receives the second entry.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum. It is paired with
        /// _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum for writing the same field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlCheBelt05CtrlInfoCtrlClosenessGauge01 of the LessonResult at slot 1. A
        /// null object makes the field read throw NullReferenceException, which becomes a Lua
        /// error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessGauge01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGauge01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt05CtrlInfoCtrlClosenessGauge02 and returns 1. The catch returns the
        /// luaL_error result, so the success path and the error path never mix.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessGauge02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGauge02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlCheBelt05CtrlInfoCtrlClosenessGauge03. Like the other gauge getters, it
        /// reads a single field and leaves the LessonResult unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessGauge03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGauge03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01 from the object at slot 1. The
        /// translator resolves that slot to its C# object, and the cast checks that it is a
        /// LessonResult.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02. Its setter twin assigns the
        /// field from slot 2, and this method pushes it back as one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03 of the LessonResult at slot 1. Any
        /// exception is caught here and raised as a Lua error instead of reaching native code.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo. It is the last belt 05 getter and
        /// has the same shape as the belt 03 and belt 04 LabelInfo getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlInfoBeltSetAnimation of the LessonResult at slot 1 and pushes it as the only
        /// result. It pairs with _s_set_ctrlInfoBeltSetAnimation, which assigns the same field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Resolves the first Lua argument to its C# object. A value that is not a
                // LessonResult fails the cast, and that failure is caught below.
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetAnimation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlInfoBeltSetCtrlMasterLabelTitle. The value pushed is the field's current
        /// content; this method does not write to the object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlMasterLabelTitle(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlMasterLabelTitle);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlInfoBeltSetCtrlMasterLabelNum and returns 1. On failure a "c# exception:"
        /// error is raised and no value reaches the caller.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlMasterLabelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlMasterLabelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlInfoBeltSetCtrlMasterImgChr of the LessonResult at slot 1. Only that slot is
        /// read, so any extra arguments are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlMasterImgChr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlMasterImgChr);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlInfoBeltSetCtrlMasterIcon01, the first of three numbered Master icon fields.
        /// Each of the three has its own getter and its own setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlMasterIcon01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlMasterIcon01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlInfoBeltSetCtrlMasterIcon02. It is the same as the 01 and 03 icon getters
        /// except for the field read, so editing one leaves the others as they are.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlMasterIcon02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlMasterIcon02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlInfoBeltSetCtrlMasterIcon03 of the LessonResult at slot 1. A null object
        /// there makes the field read throw, and the error is reported to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlMasterIcon03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlMasterIcon03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlInfoBeltSetCtrlMissionCtrlIcon01Animation. It matches
        /// _s_set_ctrlInfoBeltSetCtrlMissionCtrlIcon01Animation, so Lua reads back what it stored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlMissionCtrlIcon01Animation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlMissionCtrlIcon01Animation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlInfoBeltSetCtrlMissionCtrlIcon02Animation from the object at slot 1. The stack
        /// grows by exactly one entry, which the return of 1 selects as the result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlMissionCtrlIcon02Animation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlMissionCtrlIcon02Animation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlInfoBeltSetCtrlMissionCtrlIcon03Animation. The translator lookup, cast
        /// and push share one try, so any of them failing yields the same kind of Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlMissionCtrlIcon03Animation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlMissionCtrlIcon03Animation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlInfoBeltSetCtrlMissionLabelInfo01. Example: stack [r] becomes [r,
        /// r.ctrlInfoBeltSetCtrlMissionLabelInfo01], and one result is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlMissionLabelInfo01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlMissionLabelInfo01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlInfoBeltSetCtrlMissionLabelInfo02 of the LessonResult at slot 1. It leaves
        /// the object untouched and reports exactly one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlMissionLabelInfo02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlMissionLabelInfo02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlInfoBeltSetCtrlMissionLabelInfo03. Slot 1 must resolve to a LessonResult, or
        /// the cast throws and the caller gets a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlMissionLabelInfo03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlMissionLabelInfo03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlInfoBeltSetCtrlDropItemDrop01, the first drop slot. Each numbered drop
        /// has three getters, for the slot itself, its LabelNum and its ImgDrop, and this one reads
        /// the slot itself.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop01);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlInfoBeltSetCtrlDropItemDrop01LabelNum. It reads a separate field from
        /// ctrlInfoBeltSetCtrlDropItemDrop01, so the two values are independent of each other.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop01LabelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop01LabelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlInfoBeltSetCtrlDropItemDrop01ImgDrop of the LessonResult at slot 1. Its
        /// setter twin writes the same field from a GameObject in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop01ImgDrop(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop01ImgDrop);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlInfoBeltSetCtrlDropItemDrop02. It has the same structure as the Drop01 getter;
        /// the drop number in the field name is the only difference.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop02);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlInfoBeltSetCtrlDropItemDrop02LabelNum. On any exception the catch raises
        /// a Lua error, and the return 1 is skipped.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop02LabelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop02LabelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlInfoBeltSetCtrlDropItemDrop02ImgDrop from the LessonResult at slot 1.
        /// Arguments above slot 1 play no part in the result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop02ImgDrop(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop02ImgDrop);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlInfoBeltSetCtrlDropItemDrop03. A null in slot 1 gets past the cast but
        /// throws on the field read, which surfaces in Lua as a "c# exception:" error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop03);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlInfoBeltSetCtrlDropItemDrop03LabelNum and pushes it as the single result. The
        /// object itself is not modified.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop03LabelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop03LabelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlInfoBeltSetCtrlDropItemDrop03ImgDrop. It pairs with
        /// _s_set_ctrlInfoBeltSetCtrlDropItemDrop03ImgDrop for the write direction.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop03ImgDrop(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop03ImgDrop);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlInfoBeltSetCtrlDropItemDrop04 of the LessonResult at slot 1. The translator
        /// is looked up from the state pointer on each call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop04(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop04);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlInfoBeltSetCtrlDropItemDrop04LabelNum. With stack [r, extra], the call ends
        /// with [r, extra, value] and returns 1, so only value comes back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop04LabelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop04LabelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlInfoBeltSetCtrlDropItemDrop04ImgDrop. If slot 1 holds another C# type, the
        /// cast throws before any push and the caller sees an error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop04ImgDrop(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop04ImgDrop);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlInfoBeltSetCtrlDropItemDrop05. It reads the field live on each call, so
        /// the value reflects the latest assignment made before the call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop05(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop05);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlInfoBeltSetCtrlDropItemDrop05LabelNum of the LessonResult at slot 1 and
        /// reports one result; a failure raises a Lua error instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop05LabelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop05LabelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlInfoBeltSetCtrlDropItemDrop05ImgDrop. It is matched by the setter of the
        /// same field, which reads its new value from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop05ImgDrop(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop05ImgDrop);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlInfoBeltSetCtrlDropItemDrop06. It works on the object passed in slot 1, not on
        /// the static LessonResult.instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop06(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop06);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlInfoBeltSetCtrlDropItemDrop06LabelNum. Any exception, whether from the
        /// lookup, the cast or the push, is turned into a Lua error by the catch.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop06LabelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop06LabelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlInfoBeltSetCtrlDropItemDrop06ImgDrop. A null object in slot 1 leads to
        /// NullReferenceException on the read, reported as a Lua error with no value pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop06ImgDrop(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop06ImgDrop);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlInfoBeltSetCtrlDropItemDrop07 of the LessonResult at slot 1. Exactly one
        /// value is pushed, matching the returned count of 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop07(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop07);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlInfoBeltSetCtrlDropItemDrop07LabelNum. It has the same shape as the other
        /// LabelNum getters; only the drop number differs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop07LabelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop07LabelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ctrlInfoBeltSetCtrlDropItemDrop07ImgDrop. Its setter twin stores a GameObject
        /// from slot 2 into the same field, and this reads it back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop07ImgDrop(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop07ImgDrop);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Pushes ctrlInfoBeltSetCtrlDropItemDrop08, the highest-numbered drop field here. Its
        /// LabelNum and ImgDrop fields each have their own getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop08(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop08);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Returns ctrlInfoBeltSetCtrlDropItemDrop08LabelNum from the LessonResult at slot 1. The
        /// catch converts any failure into a Lua error prefixed "c# exception:".
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop08LabelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop08LabelNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Reads ctrlInfoBeltSetCtrlDropItemDrop08ImgDrop and pushes it. The return of 1 is reached
        /// only when the push has completed without throwing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ctrlInfoBeltSetCtrlDropItemDrop08ImgDrop(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop08ImgDrop);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Stores the GameObject at Lua slot 2 into ctrlTitleAnimation of the LessonResult at slot
        /// 1. Returning 0 tells Lua that the call leaves no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlTitleAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The target comes from slot 1 just as in the getters, so a setter and a getter
                // called on the same object act on the same field.
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 with GameObject as the requested type, and the cast
                // throws for any other type. C# evaluates this right-hand side before storing, so
                // on failure the field keeps its old value.
                gen_to_be_invoked.ctrlTitleAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Zero results: the assignment is the only effect, and a Lua expression that uses the
            // call's value receives nothing from it.
            return 0;
        }

        /// <summary>
        /// Assigns ctrlChrBeltSetAnimation from the GameObject at slot 2. Each successful call
        /// overwrites the field unconditionally, so the last successful call wins.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlChrBeltSetAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlChrBeltSetAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt01CtrlChrImgChr: slot 1 is the LessonResult and slot 2 the new
        /// GameObject. With a GameObject at slot 1 instead, the LessonResult cast throws and a Lua
        /// error is raised.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlChrImgChr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlChrImgChr = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlChrBase. The translator is used twice, once to reach the target
        /// in slot 1 and once to convert slot 2 into a GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlChrBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlChrBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlCheBelt01CtrlLevelUpAnimation of the LessonResult at slot 1. If
        /// the conversion or cast of slot 2 throws, no assignment happens and the error goes to
        /// Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlLevelUpAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlLevelUpAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt01CtrlInfoAnimation. Only this field changes; other fields of the
        /// same LessonResult keep their values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt01CtrlInfoCtrlNameLabelByname. Example: stack [r, go] leads to
        /// r.ctrlCheBelt01CtrlInfoCtrlNameLabelByname = go and a return of 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlNameLabelByname(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlNameLabelByname = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase from slot 2. A null target in slot 1
        /// passes the cast but throws on the assignment, and the catch reports it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt01CtrlInfoCtrlNameLabelName. Any exception becomes a Lua error
        /// carrying the exception's ToString text, and the return 0 is skipped.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlNameLabelName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlNameLabelName = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores the GameObject from slot 2 into ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax. The
        /// return count of 0 means nothing is left for the caller.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum of the LessonResult at slot 1. A
        /// non-GameObject result from GetObject fails the cast, so the field stays as it was.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt01CtrlInfoCtrlLevelLabelExp. The translator is found per call
        /// because this static callback receives only the state pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlLevelLabelExp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlLevelLabelExp = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlLevelGauge. Argument order is fixed: the object must be
        /// at slot 1 and the value at slot 2, and slots above 2 are not read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlLevelGauge(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlLevelGauge = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum. It overwrites whatever the
        /// field held before, with no comparison against the old value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum on the LessonResult at slot 1. A
        /// failure in lookup, cast or conversion becomes a "c# exception:" Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum from the GameObject at slot 2 and
        /// returns 0, the count of values this call pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax. Because the right-hand side is
        /// converted before the store, an exception during conversion leaves the field unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum. It touches only the
        /// LessonResult passed in slot 1, never the static LessonResult.instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlCheBelt01CtrlInfoCtrlClosenessGauge01, the first of three gauge
        /// fields for belt 01, each of which has its own setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessGauge01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGauge01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt01CtrlInfoCtrlClosenessGauge02. It is identical to the 01 and 03
        /// gauge setters apart from the field written.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessGauge02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGauge02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt01CtrlInfoCtrlClosenessGauge03. Example: stack [r, go] ends with
        /// r.ctrlCheBelt01CtrlInfoCtrlClosenessGauge03 equal to go and no results returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessGauge03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGauge03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01 of the LessonResult at slot 1. A
        /// slot 1 value that is not a LessonResult fails the cast, and the error is raised in Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores the GameObject at slot 2 into ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02. Each
        /// successful call replaces the previous value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03. The lookup, cast and
        /// assignment share one try, so every failure takes the same error path.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo, the last belt 01 field set here. It
        /// returns 0 after the store succeeds.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt02CtrlChrImgChr. Slot 1 gives the LessonResult and slot 2 the
        /// GameObject, and a mismatched type at either slot throws and becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlChrImgChr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Obtains the target before converting slot 2; if this cast fails, slot 2 is never
                // read.
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlChrImgChr = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlChrBase from slot 2. The translator handles both the lookup of
        /// the target and the conversion of the new value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlChrBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlChrBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlCheBelt02CtrlLevelUpAnimation. A null target in slot 1 throws
        /// NullReferenceException on the store, which is reported to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlLevelUpAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlLevelUpAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt02CtrlInfoAnimation. The field is overwritten on each successful
        /// call, and the call pushes nothing and returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt02CtrlInfoCtrlNameLabelByname of the LessonResult at slot 1. If the
        /// cast of slot 2 fails, the field keeps its previous value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlNameLabelByname(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlNameLabelByname = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase. Any exception is caught and raised
        /// as a Lua error prefixed "c# exception:".
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt02CtrlInfoCtrlNameLabelName. Example: stack [r, go] makes
        /// r.ctrlCheBelt02CtrlInfoCtrlNameLabelName refer to go.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlNameLabelName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlNameLabelName = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores the GameObject from slot 2 into ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax and
        /// reports zero results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum. It looks up the translator from the
        /// state pointer because no state is kept between calls.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlLevelLabelExp of the LessonResult at slot 1. Extra
        /// arguments above slot 2 are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlLevelLabelExp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlLevelLabelExp = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt02CtrlInfoCtrlLevelGauge. The value must convert to a GameObject;
        /// anything else makes the cast throw before the store.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlLevelGauge(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlLevelGauge = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum. Only this field changes;
        /// the other Param fields keep their values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum and returns 0, leaving no values for
        /// the caller.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum. A wrong type at slot 1 makes the
        /// LessonResult cast throw, and luaL_error reports it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax. The right-hand side is evaluated
        /// before the store, so a failed conversion does not change the field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores the GameObject at slot 2 into ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum
        /// of the LessonResult at slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt02CtrlInfoCtrlClosenessGauge01. Each call replaces the previous value
        /// unconditionally.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessGauge01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGauge01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlClosenessGauge02. Its shape matches the other gauge
        /// setters, and only the target field differs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessGauge02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGauge02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt02CtrlInfoCtrlClosenessGauge03. Failures raise a Lua error, and a
        /// successful store returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessGauge03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGauge03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01. A null target throws
        /// on the assignment, which the catch reports.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02 of the LessonResult at slot 1,
        /// using the translator for both slots.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03. After success,
        /// _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03 on the same object pushes the
        /// stored GameObject back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo. It pairs with
        /// _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo, which returns 1 where this returns
        /// 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores the GameObject at slot 2 into ctrlCheBelt03CtrlChrImgChr. Example: stack [r, go]
        /// followed by _g_get_ctrlCheBelt03CtrlChrImgChr with [r] pushes go.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlChrImgChr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 names the object to modify, and slot 2 is read on the next line only
                // after this cast succeeds.
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlChrImgChr = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlChrBase of the LessonResult at slot 1. It is the write half of
        /// the pair with _g_get_ctrlCheBelt03CtrlChrBase.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlChrBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlChrBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt03CtrlLevelUpAnimation. A non-GameObject at slot 2 makes the cast
        /// throw, so the field keeps its previous value and Lua sees an error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlLevelUpAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlLevelUpAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt03CtrlInfoAnimation and returns 0. The matching getter reads the same
        /// field back as one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlCheBelt03CtrlInfoCtrlNameLabelByname. Any exception is converted
        /// by the catch into a "c# exception:" Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlNameLabelByname(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlNameLabelByname = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase. A null target in slot 1 survives
        /// the cast and then throws on the store.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt03CtrlInfoCtrlNameLabelName on the LessonResult at slot 1. Only
        /// this one field is changed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlNameLabelName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlNameLabelName = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax from slot 2. The translator is located
        /// per call from the state pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores the GameObject at slot 2 into ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum. Each
        /// successful call overwrites the previous value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlLevelLabelExp and pushes nothing, hence the return of 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlLevelLabelExp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlLevelLabelExp = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt03CtrlInfoCtrlLevelGauge. Slot 1 must be a LessonResult and slot 2
        /// must convert to GameObject, or a Lua error is raised.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlLevelGauge(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlLevelGauge = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum. Its getter twin,
        /// _g_get_ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum, pushes what was stored here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum. A failed conversion happens
        /// before the store, so the field is unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum of the LessonResult at slot 1. Arguments
        /// above slot 2 are not read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax. The catch returns luaL_error's
        /// result, so the return 0 runs only after the store has succeeded.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum from the GameObject at slot
        /// 2 and reports no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlCheBelt03CtrlInfoCtrlClosenessGauge01. The 02 and 03 gauge
        /// setters are identical apart from the field written.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGauge01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGauge01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlClosenessGauge02. A wrong type at slot 1 fails the
        /// LessonResult cast and is reported to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGauge02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGauge02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt03CtrlInfoCtrlClosenessGauge03. Example: stack [r, go] leaves
        /// r.ctrlCheBelt03CtrlInfoCtrlClosenessGauge03 == go.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGauge03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGauge03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01 of the LessonResult at slot 1. It
        /// overwrites the field unconditionally.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores the GameObject at slot 2 into ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02. Any
        /// exception becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03. It pairs with
        /// _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03 for reading the value back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo, the last belt 03 field set here.
        /// It returns 0 on success.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlCheBelt04CtrlChrImgChr of the LessonResult at slot 1. After
        /// success, _g_get_ctrlCheBelt04CtrlChrImgChr on the same object pushes the stored
        /// GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlChrImgChr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                // GetObject is asked for a GameObject at slot 2; the cast rejects any other type
                // before the field is touched.
                gen_to_be_invoked.ctrlCheBelt04CtrlChrImgChr = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlChrBase. A null target makes the store throw
        /// NullReferenceException, which is reported as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlChrBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlChrBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt04CtrlLevelUpAnimation. It uses the translator found from the
        /// state pointer to read both arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlLevelUpAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlLevelUpAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt04CtrlInfoAnimation and returns 0, the number of values it leaves on
        /// the stack as results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores the GameObject at slot 2 into ctrlCheBelt04CtrlInfoCtrlNameLabelByname. Only this
        /// field of the LessonResult is changed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlNameLabelByname(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlNameLabelByname = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase. If slot 2 does not yield a
        /// GameObject, the cast throws and the old value stays.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt04CtrlInfoCtrlNameLabelName. A wrong type in slot 1 fails the
        /// LessonResult cast, and a Lua error follows.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlNameLabelName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlNameLabelName = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax. Each successful call replaces the
        /// previous value, so the last successful write wins.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum. Example: stack [r, go]
        /// sets r.ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum to go.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlLevelLabelExp of the LessonResult at slot 1 and reports
        /// zero results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlLevelLabelExp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlLevelLabelExp = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt04CtrlInfoCtrlLevelGauge. Exceptions are caught and raised as Lua
        /// errors with the "c# exception:" prefix.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlLevelGauge(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlLevelGauge = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum from slot 2. It is matched by the
        /// getter of the same field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores the GameObject at slot 2 into ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum. Arguments
        /// beyond slot 2 play no part.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum. The conversion of slot 2 runs before
        /// the store, so an exception there leaves the field unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax on the LessonResult at slot 1. It
        /// returns 0 after a successful store.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum. The translator is looked up
        /// per call because nothing is cached in this class.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlCheBelt04CtrlInfoCtrlClosenessGauge01. Its siblings for 02 and 03
        /// write their own fields in the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGauge01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGauge01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlClosenessGauge02. A null target in slot 1 causes
        /// NullReferenceException on the store, caught and reported.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGauge02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGauge02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt04CtrlInfoCtrlClosenessGauge03. It overwrites the field and leaves
        /// no results on the stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGauge03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGauge03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01 from the GameObject at slot 2. A
        /// wrong type at either slot raises a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02 of the LessonResult at
        /// slot 1. Only this field is affected.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03. Example: stack [r, go] and then
        /// the matching getter with [r] pushes go.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo, the last belt 04 field set here.
        /// Any failure becomes a "c# exception:" Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores the GameObject at slot 2 into ctrlCheBelt05CtrlChrImgChr. It pairs with
        /// _g_get_ctrlCheBelt05CtrlChrImgChr, which pushes the field back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlChrImgChr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The target is resolved first; a failure here means slot 2 is never converted and
                // nothing is written.
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlChrImgChr = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlChrBase of the LessonResult at slot 1. Returning 0 reports that
        /// the call pushed nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlChrBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlChrBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt05CtrlLevelUpAnimation. If slot 2 is not a GameObject, the cast
        /// throws before the store and the old value remains.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlLevelUpAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlLevelUpAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt05CtrlInfoAnimation. Each successful call replaces the previous value
        /// unconditionally.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlCheBelt05CtrlInfoCtrlNameLabelByname. A null in slot 1 passes the
        /// cast but throws when the field is assigned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlNameLabelByname(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlNameLabelByname = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase. The translator for this state
        /// converts both the target and the new value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt05CtrlInfoCtrlNameLabelName. Example: stack [r, go] ends with
        /// r.ctrlCheBelt05CtrlInfoCtrlNameLabelName referring to go.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlNameLabelName(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlNameLabelName = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax from the GameObject at slot 2 and
        /// returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum. Any exception is caught
        /// and raised in Lua with its full ToString text.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlLevelLabelExp of the LessonResult at slot 1. Values
        /// above slot 2 are not read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlLevelLabelExp(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlLevelLabelExp = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt05CtrlInfoCtrlLevelGauge. A non-LessonResult in slot 1 makes the
        /// cast throw, and the field is not touched.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlLevelGauge(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlLevelGauge = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum. Its getter twin reads the same field
        /// and returns 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores the GameObject at slot 2 into ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum. The other
        /// Param fields keep their values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum. Because the conversion precedes the
        /// store, an exception during conversion leaves the old value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax. Lookup, cast and store share one
        /// try, so every failure is reported the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum of the LessonResult at slot
        /// 1, overwriting whatever it held.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlCheBelt05CtrlInfoCtrlClosenessGauge01. The 02 and 03 gauge
        /// setters differ from this one only in the field written.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessGauge01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGauge01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlClosenessGauge02 and returns 0 after the assignment
        /// succeeds.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessGauge02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGauge02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt05CtrlInfoCtrlClosenessGauge03. A null target throws
        /// NullReferenceException on the store, reported to Lua as an error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessGauge03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGauge03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01 from the GameObject at slot 2. The
        /// translator is looked up anew on each call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02. Example: stack [r, go]
        /// leaves r.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02 == go.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03 of the LessonResult at slot 1. A
        /// wrong type in either slot raises a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo, the last belt field set here. It
        /// pairs with _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores the GameObject at slot 2 into ctrlInfoBeltSetAnimation. After success,
        /// _g_get_ctrlInfoBeltSetAnimation on the same object pushes that GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetAnimation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // As in every setter, slot 1 is the object being changed; the new value is read
                // from slot 2 on the next line.
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlInfoBeltSetCtrlMasterLabelTitle. If slot 2 does not convert to a GameObject,
        /// the cast throws and the field is unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlMasterLabelTitle(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlMasterLabelTitle = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlInfoBeltSetCtrlMasterLabelNum. It returns 0, so the caller receives no
        /// values from this call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlMasterLabelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlMasterLabelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlInfoBeltSetCtrlMasterImgChr of the LessonResult at slot 1. Each successful
        /// call overwrites the previous value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlMasterImgChr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlMasterImgChr = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlInfoBeltSetCtrlMasterIcon01, the first of three Master icon
        /// fields, each with its own setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlMasterIcon01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlMasterIcon01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlInfoBeltSetCtrlMasterIcon02. It is identical to the 01 and 03 setters apart
        /// from the field written.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlMasterIcon02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlMasterIcon02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlInfoBeltSetCtrlMasterIcon03. Any exception is caught and raised as a "c#
        /// exception:" Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlMasterIcon03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlMasterIcon03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlInfoBeltSetCtrlMissionCtrlIcon01Animation. Example: stack [r, go] makes
        /// r.ctrlInfoBeltSetCtrlMissionCtrlIcon01Animation refer to go.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlMissionCtrlIcon01Animation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlMissionCtrlIcon01Animation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores the GameObject at slot 2 into ctrlInfoBeltSetCtrlMissionCtrlIcon02Animation. A
        /// null target throws on the store.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlMissionCtrlIcon02Animation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlMissionCtrlIcon02Animation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlInfoBeltSetCtrlMissionCtrlIcon03Animation of the LessonResult at slot 1,
        /// using the translator for both arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlMissionCtrlIcon03Animation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlMissionCtrlIcon03Animation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlInfoBeltSetCtrlMissionLabelInfo01. A non-LessonResult in slot 1 fails the
        /// cast before slot 2 is read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlMissionLabelInfo01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlMissionLabelInfo01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlInfoBeltSetCtrlMissionLabelInfo02 from slot 2. Arguments above slot 2 are
        /// ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlMissionLabelInfo02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlMissionLabelInfo02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlInfoBeltSetCtrlMissionLabelInfo03 and returns 0. The matching
        /// getter pushes the stored value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlMissionLabelInfo03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlMissionLabelInfo03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlInfoBeltSetCtrlDropItemDrop01. Each numbered drop has three separate setters,
        /// for the slot itself, its LabelNum and its ImgDrop, and this one writes the slot itself.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop01(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlInfoBeltSetCtrlDropItemDrop01LabelNum. It changes only this field, not
        /// ctrlInfoBeltSetCtrlDropItemDrop01 or its ImgDrop.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop01LabelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop01LabelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlInfoBeltSetCtrlDropItemDrop01ImgDrop from the GameObject at slot 2. A failed
        /// cast leaves the field as it was.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop01ImgDrop(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop01ImgDrop = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlInfoBeltSetCtrlDropItemDrop02. Its shape matches the Drop01
        /// setter; only the drop number differs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop02(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlInfoBeltSetCtrlDropItemDrop02LabelNum of the LessonResult at slot 1. Failures
        /// become Lua errors and skip the return 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop02LabelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop02LabelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlInfoBeltSetCtrlDropItemDrop02ImgDrop. Example: stack [r, go] leaves
        /// r.ctrlInfoBeltSetCtrlDropItemDrop02ImgDrop == go.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop02ImgDrop(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop02ImgDrop = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlInfoBeltSetCtrlDropItemDrop03. A null in slot 1 gets through the cast but
        /// throws on the assignment, reported to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop03(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores the GameObject at slot 2 into ctrlInfoBeltSetCtrlDropItemDrop03LabelNum. The last
        /// successful call determines the value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop03LabelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop03LabelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlInfoBeltSetCtrlDropItemDrop03ImgDrop. The translator is found per call from
        /// the state pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop03ImgDrop(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop03ImgDrop = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlInfoBeltSetCtrlDropItemDrop04. A value at slot 2 that is not a GameObject
        /// makes the cast throw before anything is stored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop04(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop04 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlInfoBeltSetCtrlDropItemDrop04LabelNum of the LessonResult at slot 1 and
        /// reports zero results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop04LabelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop04LabelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlInfoBeltSetCtrlDropItemDrop04ImgDrop. Its getter twin pushes the
        /// stored value back as one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop04ImgDrop(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop04ImgDrop = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlInfoBeltSetCtrlDropItemDrop05. Any exception during lookup, cast or store
        /// becomes a "c# exception:" Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop05(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop05 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlInfoBeltSetCtrlDropItemDrop05LabelNum. Slot 1 supplies the target and
        /// slot 2 the new GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop05LabelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop05LabelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlInfoBeltSetCtrlDropItemDrop05ImgDrop. The conversion runs before the store,
        /// so a failure leaves the field untouched.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop05ImgDrop(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop05ImgDrop = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores the GameObject at slot 2 into ctrlInfoBeltSetCtrlDropItemDrop06. Each successful
        /// call overwrites the previous value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop06(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop06 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlInfoBeltSetCtrlDropItemDrop06LabelNum. A wrong type in slot 1 fails the
        /// LessonResult cast and raises a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop06LabelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop06LabelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlInfoBeltSetCtrlDropItemDrop06ImgDrop. Example: stack [r, go] ends with
        /// r.ctrlInfoBeltSetCtrlDropItemDrop06ImgDrop set to go and a return of 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop06ImgDrop(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop06ImgDrop = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlInfoBeltSetCtrlDropItemDrop07 of the LessonResult at slot 1. Only this field
        /// changes.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop07(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop07 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores slot 2 into ctrlInfoBeltSetCtrlDropItemDrop07LabelNum. A null target in slot 1
        /// throws on the store, caught and reported.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop07LabelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop07LabelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes ctrlInfoBeltSetCtrlDropItemDrop07ImgDrop and returns 0. It pairs with the getter
        /// of the same field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop07ImgDrop(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop07ImgDrop = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ctrlInfoBeltSetCtrlDropItemDrop08, the highest-numbered drop field set here.
        /// It reads its target from slot 1 and its value from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop08(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop08 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Assigns ctrlInfoBeltSetCtrlDropItemDrop08LabelNum. A failed conversion of slot 2 leaves
        /// the field unchanged and raises a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop08LabelNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop08LabelNum = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Stores the GameObject at slot 2 into ctrlInfoBeltSetCtrlDropItemDrop08ImgDrop. It is the
        /// last per-instance setter before the static instance setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ctrlInfoBeltSetCtrlDropItemDrop08ImgDrop(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LessonResult gen_to_be_invoked = (LessonResult)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ctrlInfoBeltSetCtrlDropItemDrop08ImgDrop = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        /// <summary>
        /// Writes the static field LessonResult.instance. Unlike every other setter here, it
        /// fetches no target object, and its single value comes from slot 1 rather than slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_instance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // GetObject converts slot 1 with LessonResult as the requested type, and the cast
                // throws for any other type, so instance keeps its old value on failure. Because
                // the field is static, a successful write is seen by every later reader of
                // LessonResult.instance.
                LessonResult.instance = (LessonResult)translator.GetObject(L, 1, typeof(LessonResult));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0: the static field is assigned and nothing is pushed for the caller.
            return 0;
        }
    }
}
