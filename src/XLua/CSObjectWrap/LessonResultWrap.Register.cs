/*
 * Builds the Lua-side binding for LessonResult inside one Lua state. It gives xLua one getter and
 * one setter for each of 154 instance fields, then builds a class table with a creator and a
 * static `instance` accessor. __Register finds the translator for the state and opens object
 * registration. It fills the getter and setter tables by string key, closes that registration, and
 * then does the same for the class table. Every registration relies on tables that the Begin calls
 * leave on the Lua stack, so the Begin, RegisterFunc and End calls must stay in this order with
 * nothing pushed in between. Lua code reads and writes these fields by the exact key strings given
 * here, which is why each key has to match its handler's field.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public partial class LessonResultWrap
    {
        /// <summary>
        /// Runs once for a given Lua state and leaves all of its effects in that state. The
        /// translator lookup below goes straight into the Begin and End calls without any null
        /// check, so a translator must already exist in the pool for L before this is called.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The pool is keyed by the state pointer, so this is the translator that belongs to L.
			// The Begin and End calls use it to tie the metatable and class table built here to
			// LessonResult for this state alone.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The type is resolved once and passed to both the object and the class registration,
			// so both halves attach to the same type entry; a different type here would bind these
			// handlers to the wrong class.
			System.Type type = typeof(LessonResult);
			// The four counts are meta methods, instance methods, getters and setters. Both 0s
			// mean only field accessors are exposed. Both 154s equal the number of GETTER_IDX and
			// SETTER_IDX lines below: 2 top-level keys + 5 belts × 23 keys + 37 InfoBeltSet keys =
			// 154. The counts presize the tables, so change them whenever keys are added or
			// removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 154, 154);
			
			// Each call stores the handler under its string key in the getter table at the
			// GETTER_IDX stack slot. Reading obj.ctrlTitleAnimation from Lua finds that key and
			// calls the handler with the object. The string, not the C# name of the handler, is
			// what Lua sees.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlTitleAnimation", _g_get_ctrlTitleAnimation);
            // This key and the one before it are the only two outside the numbered groups.
            // Everything from here down to the InfoBeltSet block repeats one pattern per CheBelt
            // index.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlChrBeltSetAnimation", _g_get_ctrlChrBeltSetAnimation);
            // The belt 01 group starts here and holds getters 3 through 25. Its 23 key suffixes
            // recur in the same order for 02 through 05. Adding a suffix therefore means 5 new
            // getter lines and 5 new setter lines, plus raising both counts passed to
            // BeginObjectRegister by 5.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlChrImgChr", _g_get_ctrlCheBelt01CtrlChrImgChr);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlChrBase", _g_get_ctrlCheBelt01CtrlChrBase);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlLevelUpAnimation", _g_get_ctrlCheBelt01CtrlLevelUpAnimation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoAnimation", _g_get_ctrlCheBelt01CtrlInfoAnimation);
            // The three Name keys and the four Level keys that follow are all separate entries.
            // Lua cannot reach a nested object through a shorter key such as
            // ctrlCheBelt01CtrlInfo, because no such key is registered.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlNameLabelByname", _g_get_ctrlCheBelt01CtrlInfoCtrlNameLabelByname);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase", _g_get_ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlNameLabelName", _g_get_ctrlCheBelt01CtrlInfoCtrlNameLabelName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax", _g_get_ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum", _g_get_ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlLevelLabelExp", _g_get_ctrlCheBelt01CtrlInfoCtrlLevelLabelExp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlLevelGauge", _g_get_ctrlCheBelt01CtrlInfoCtrlLevelGauge);
            // The Co, Ac and Sr keys are three independent entries. A field missing from this list
            // simply has no Lua accessor, so this key list alone decides what Lua can see on a
            // belt.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum", _g_get_ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum", _g_get_ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum", _g_get_ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax", _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum", _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum);
            // The two-digit suffix is part of the key string. Lua must write ...Gauge01 and
            // ...GaugeBase01 in full; ...Gauge1 finds nothing. The Gauge and GaugeBase keys form
            // three numbered pairs, and the pairs match by their digits.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlClosenessGauge01", _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessGauge01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlClosenessGauge02", _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessGauge02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlClosenessGauge03", _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessGauge03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01", _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02", _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03", _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03);
            // This is the last of the 23 belt 01 keys. The next line starts belt 02 at getter
            // index 26, following 3 + 23 − 1 = 25.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo", _g_get_ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo);
            // Belt 02 holds getters 26 through 48. Only the 02 in the key and in the handler name
            // differs from belt 01. If a key and its handler disagree on the digit, Lua reads one
            // belt's field under another belt's name.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlChrImgChr", _g_get_ctrlCheBelt02CtrlChrImgChr);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlChrBase", _g_get_ctrlCheBelt02CtrlChrBase);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlLevelUpAnimation", _g_get_ctrlCheBelt02CtrlLevelUpAnimation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoAnimation", _g_get_ctrlCheBelt02CtrlInfoAnimation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlNameLabelByname", _g_get_ctrlCheBelt02CtrlInfoCtrlNameLabelByname);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase", _g_get_ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlNameLabelName", _g_get_ctrlCheBelt02CtrlInfoCtrlNameLabelName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax", _g_get_ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum", _g_get_ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlLevelLabelExp", _g_get_ctrlCheBelt02CtrlInfoCtrlLevelLabelExp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlLevelGauge", _g_get_ctrlCheBelt02CtrlInfoCtrlLevelGauge);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum", _g_get_ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum", _g_get_ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum", _g_get_ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax", _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum", _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlClosenessGauge01", _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGauge01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlClosenessGauge02", _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGauge02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlClosenessGauge03", _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGauge03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01", _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02", _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03", _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo", _g_get_ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo);
            // Belt 03 holds getters 49 through 71, with the same 23 suffixes in the same order.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlChrImgChr", _g_get_ctrlCheBelt03CtrlChrImgChr);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlChrBase", _g_get_ctrlCheBelt03CtrlChrBase);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlLevelUpAnimation", _g_get_ctrlCheBelt03CtrlLevelUpAnimation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoAnimation", _g_get_ctrlCheBelt03CtrlInfoAnimation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlNameLabelByname", _g_get_ctrlCheBelt03CtrlInfoCtrlNameLabelByname);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase", _g_get_ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlNameLabelName", _g_get_ctrlCheBelt03CtrlInfoCtrlNameLabelName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax", _g_get_ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum", _g_get_ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlLevelLabelExp", _g_get_ctrlCheBelt03CtrlInfoCtrlLevelLabelExp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlLevelGauge", _g_get_ctrlCheBelt03CtrlInfoCtrlLevelGauge);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum", _g_get_ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum", _g_get_ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum", _g_get_ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax", _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum", _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlClosenessGauge01", _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGauge01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlClosenessGauge02", _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGauge02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlClosenessGauge03", _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGauge03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01", _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02", _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03", _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo", _g_get_ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo);
            // Belt 04 holds getters 72 through 94, following the same pattern.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlChrImgChr", _g_get_ctrlCheBelt04CtrlChrImgChr);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlChrBase", _g_get_ctrlCheBelt04CtrlChrBase);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlLevelUpAnimation", _g_get_ctrlCheBelt04CtrlLevelUpAnimation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoAnimation", _g_get_ctrlCheBelt04CtrlInfoAnimation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlNameLabelByname", _g_get_ctrlCheBelt04CtrlInfoCtrlNameLabelByname);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase", _g_get_ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlNameLabelName", _g_get_ctrlCheBelt04CtrlInfoCtrlNameLabelName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax", _g_get_ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum", _g_get_ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlLevelLabelExp", _g_get_ctrlCheBelt04CtrlInfoCtrlLevelLabelExp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlLevelGauge", _g_get_ctrlCheBelt04CtrlInfoCtrlLevelGauge);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum", _g_get_ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum", _g_get_ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum", _g_get_ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax", _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum", _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlClosenessGauge01", _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGauge01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlClosenessGauge02", _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGauge02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlClosenessGauge03", _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGauge03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01", _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02", _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03", _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo", _g_get_ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo);
            // Belt 05 holds getters 95 through 117. It is the last belt, so InfoBeltSet begins at
            // 118.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlChrImgChr", _g_get_ctrlCheBelt05CtrlChrImgChr);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlChrBase", _g_get_ctrlCheBelt05CtrlChrBase);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlLevelUpAnimation", _g_get_ctrlCheBelt05CtrlLevelUpAnimation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoAnimation", _g_get_ctrlCheBelt05CtrlInfoAnimation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlNameLabelByname", _g_get_ctrlCheBelt05CtrlInfoCtrlNameLabelByname);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase", _g_get_ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlNameLabelName", _g_get_ctrlCheBelt05CtrlInfoCtrlNameLabelName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax", _g_get_ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum", _g_get_ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlLevelLabelExp", _g_get_ctrlCheBelt05CtrlInfoCtrlLevelLabelExp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlLevelGauge", _g_get_ctrlCheBelt05CtrlInfoCtrlLevelGauge);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum", _g_get_ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum", _g_get_ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum", _g_get_ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax", _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum", _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlClosenessGauge01", _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessGauge01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlClosenessGauge02", _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessGauge02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlClosenessGauge03", _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessGauge03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01", _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02", _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03", _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo", _g_get_ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo);
            // The InfoBeltSet block holds getters 118 through 154. It contains 1 animation, 3
            // Master label and image keys, 3 Master icons, 3 Mission icon animations, 3 Mission
            // labels and 8 drop items × 3 keys, which gives 1 + 3 + 3 + 3 + 3 + 24 = 37.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetAnimation", _g_get_ctrlInfoBeltSetAnimation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlMasterLabelTitle", _g_get_ctrlInfoBeltSetCtrlMasterLabelTitle);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlMasterLabelNum", _g_get_ctrlInfoBeltSetCtrlMasterLabelNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlMasterImgChr", _g_get_ctrlInfoBeltSetCtrlMasterImgChr);
            // The three Master icons and the three Mission icon animations and labels each use 01
            // to 03. Like the belt keys, the two-digit form is part of what Lua must spell.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlMasterIcon01", _g_get_ctrlInfoBeltSetCtrlMasterIcon01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlMasterIcon02", _g_get_ctrlInfoBeltSetCtrlMasterIcon02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlMasterIcon03", _g_get_ctrlInfoBeltSetCtrlMasterIcon03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlMissionCtrlIcon01Animation", _g_get_ctrlInfoBeltSetCtrlMissionCtrlIcon01Animation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlMissionCtrlIcon02Animation", _g_get_ctrlInfoBeltSetCtrlMissionCtrlIcon02Animation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlMissionCtrlIcon03Animation", _g_get_ctrlInfoBeltSetCtrlMissionCtrlIcon03Animation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlMissionLabelInfo01", _g_get_ctrlInfoBeltSetCtrlMissionLabelInfo01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlMissionLabelInfo02", _g_get_ctrlInfoBeltSetCtrlMissionLabelInfo02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlMissionLabelInfo03", _g_get_ctrlInfoBeltSetCtrlMissionLabelInfo03);
            // Each of the eight drops registers three keys: the drop itself, its LabelNum and its
            // ImgDrop. That gives 8 × 3 = 24 keys, from index 131 to 154.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop01", _g_get_ctrlInfoBeltSetCtrlDropItemDrop01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop01LabelNum", _g_get_ctrlInfoBeltSetCtrlDropItemDrop01LabelNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop01ImgDrop", _g_get_ctrlInfoBeltSetCtrlDropItemDrop01ImgDrop);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop02", _g_get_ctrlInfoBeltSetCtrlDropItemDrop02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop02LabelNum", _g_get_ctrlInfoBeltSetCtrlDropItemDrop02LabelNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop02ImgDrop", _g_get_ctrlInfoBeltSetCtrlDropItemDrop02ImgDrop);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop03", _g_get_ctrlInfoBeltSetCtrlDropItemDrop03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop03LabelNum", _g_get_ctrlInfoBeltSetCtrlDropItemDrop03LabelNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop03ImgDrop", _g_get_ctrlInfoBeltSetCtrlDropItemDrop03ImgDrop);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop04", _g_get_ctrlInfoBeltSetCtrlDropItemDrop04);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop04LabelNum", _g_get_ctrlInfoBeltSetCtrlDropItemDrop04LabelNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop04ImgDrop", _g_get_ctrlInfoBeltSetCtrlDropItemDrop04ImgDrop);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop05", _g_get_ctrlInfoBeltSetCtrlDropItemDrop05);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop05LabelNum", _g_get_ctrlInfoBeltSetCtrlDropItemDrop05LabelNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop05ImgDrop", _g_get_ctrlInfoBeltSetCtrlDropItemDrop05ImgDrop);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop06", _g_get_ctrlInfoBeltSetCtrlDropItemDrop06);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop06LabelNum", _g_get_ctrlInfoBeltSetCtrlDropItemDrop06LabelNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop06ImgDrop", _g_get_ctrlInfoBeltSetCtrlDropItemDrop06ImgDrop);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop07", _g_get_ctrlInfoBeltSetCtrlDropItemDrop07);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop07LabelNum", _g_get_ctrlInfoBeltSetCtrlDropItemDrop07LabelNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop07ImgDrop", _g_get_ctrlInfoBeltSetCtrlDropItemDrop07ImgDrop);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop08", _g_get_ctrlInfoBeltSetCtrlDropItemDrop08);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop08LabelNum", _g_get_ctrlInfoBeltSetCtrlDropItemDrop08LabelNum);
            // This is the 154th and last getter, which matches the getter count given to
            // BeginObjectRegister.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop08ImgDrop", _g_get_ctrlInfoBeltSetCtrlDropItemDrop08ImgDrop);
            
			// Setters go into the table at the SETTER_IDX slot. An assignment obj.key = v in Lua
			// looks up the key there and calls the handler with the object and the value. Each of
			// the 154 getter keys above has a setter here with the identical string in the same
			// order, so every field can be both read and written. A key left out of this block
			// would make that field read-only from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlTitleAnimation", _s_set_ctrlTitleAnimation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlChrBeltSetAnimation", _s_set_ctrlChrBeltSetAnimation);
            // The belt 01 setters mirror getters 3 through 25. Keep each setter group in step with
            // its getter group when editing, so that a field never ends up readable but not
            // writable, or the other way round.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlChrImgChr", _s_set_ctrlCheBelt01CtrlChrImgChr);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlChrBase", _s_set_ctrlCheBelt01CtrlChrBase);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlLevelUpAnimation", _s_set_ctrlCheBelt01CtrlLevelUpAnimation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoAnimation", _s_set_ctrlCheBelt01CtrlInfoAnimation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlNameLabelByname", _s_set_ctrlCheBelt01CtrlInfoCtrlNameLabelByname);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase", _s_set_ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlNameLabelName", _s_set_ctrlCheBelt01CtrlInfoCtrlNameLabelName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax", _s_set_ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum", _s_set_ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlLevelLabelExp", _s_set_ctrlCheBelt01CtrlInfoCtrlLevelLabelExp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlLevelGauge", _s_set_ctrlCheBelt01CtrlInfoCtrlLevelGauge);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum", _s_set_ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum", _s_set_ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum", _s_set_ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax", _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum", _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlClosenessGauge01", _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessGauge01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlClosenessGauge02", _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessGauge02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlClosenessGauge03", _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessGauge03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01", _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02", _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03", _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo", _s_set_ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo);
            // The belt 02 setters use the same 23 suffixes, and the digit in each key must agree
            // with the digit in its handler name.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlChrImgChr", _s_set_ctrlCheBelt02CtrlChrImgChr);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlChrBase", _s_set_ctrlCheBelt02CtrlChrBase);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlLevelUpAnimation", _s_set_ctrlCheBelt02CtrlLevelUpAnimation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoAnimation", _s_set_ctrlCheBelt02CtrlInfoAnimation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlNameLabelByname", _s_set_ctrlCheBelt02CtrlInfoCtrlNameLabelByname);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase", _s_set_ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlNameLabelName", _s_set_ctrlCheBelt02CtrlInfoCtrlNameLabelName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax", _s_set_ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum", _s_set_ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlLevelLabelExp", _s_set_ctrlCheBelt02CtrlInfoCtrlLevelLabelExp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlLevelGauge", _s_set_ctrlCheBelt02CtrlInfoCtrlLevelGauge);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum", _s_set_ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum", _s_set_ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum", _s_set_ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax", _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum", _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlClosenessGauge01", _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessGauge01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlClosenessGauge02", _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessGauge02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlClosenessGauge03", _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessGauge03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01", _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02", _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03", _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo", _s_set_ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlChrImgChr", _s_set_ctrlCheBelt03CtrlChrImgChr);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlChrBase", _s_set_ctrlCheBelt03CtrlChrBase);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlLevelUpAnimation", _s_set_ctrlCheBelt03CtrlLevelUpAnimation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoAnimation", _s_set_ctrlCheBelt03CtrlInfoAnimation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlNameLabelByname", _s_set_ctrlCheBelt03CtrlInfoCtrlNameLabelByname);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase", _s_set_ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlNameLabelName", _s_set_ctrlCheBelt03CtrlInfoCtrlNameLabelName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax", _s_set_ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum", _s_set_ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlLevelLabelExp", _s_set_ctrlCheBelt03CtrlInfoCtrlLevelLabelExp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlLevelGauge", _s_set_ctrlCheBelt03CtrlInfoCtrlLevelGauge);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum", _s_set_ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum", _s_set_ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum", _s_set_ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax", _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum", _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlClosenessGauge01", _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGauge01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlClosenessGauge02", _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGauge02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlClosenessGauge03", _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGauge03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01", _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02", _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03", _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo", _s_set_ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlChrImgChr", _s_set_ctrlCheBelt04CtrlChrImgChr);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlChrBase", _s_set_ctrlCheBelt04CtrlChrBase);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlLevelUpAnimation", _s_set_ctrlCheBelt04CtrlLevelUpAnimation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoAnimation", _s_set_ctrlCheBelt04CtrlInfoAnimation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlNameLabelByname", _s_set_ctrlCheBelt04CtrlInfoCtrlNameLabelByname);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase", _s_set_ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlNameLabelName", _s_set_ctrlCheBelt04CtrlInfoCtrlNameLabelName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax", _s_set_ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum", _s_set_ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlLevelLabelExp", _s_set_ctrlCheBelt04CtrlInfoCtrlLevelLabelExp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlLevelGauge", _s_set_ctrlCheBelt04CtrlInfoCtrlLevelGauge);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum", _s_set_ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum", _s_set_ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum", _s_set_ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax", _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum", _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlClosenessGauge01", _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGauge01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlClosenessGauge02", _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGauge02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlClosenessGauge03", _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGauge03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01", _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02", _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03", _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo", _s_set_ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo);
            // The belt 05 setters are the last of the five belt groups, covering setter indices 95
            // through 117.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlChrImgChr", _s_set_ctrlCheBelt05CtrlChrImgChr);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlChrBase", _s_set_ctrlCheBelt05CtrlChrBase);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlLevelUpAnimation", _s_set_ctrlCheBelt05CtrlLevelUpAnimation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoAnimation", _s_set_ctrlCheBelt05CtrlInfoAnimation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlNameLabelByname", _s_set_ctrlCheBelt05CtrlInfoCtrlNameLabelByname);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase", _s_set_ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlNameLabelName", _s_set_ctrlCheBelt05CtrlInfoCtrlNameLabelName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax", _s_set_ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum", _s_set_ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlLevelLabelExp", _s_set_ctrlCheBelt05CtrlInfoCtrlLevelLabelExp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlLevelGauge", _s_set_ctrlCheBelt05CtrlInfoCtrlLevelGauge);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum", _s_set_ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum", _s_set_ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum", _s_set_ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax", _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum", _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlClosenessGauge01", _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessGauge01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlClosenessGauge02", _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessGauge02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlClosenessGauge03", _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessGauge03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01", _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02", _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03", _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo", _s_set_ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo);
            // The InfoBeltSet setters cover indices 118 through 154, in the same 37-key layout as
            // the getters.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetAnimation", _s_set_ctrlInfoBeltSetAnimation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlMasterLabelTitle", _s_set_ctrlInfoBeltSetCtrlMasterLabelTitle);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlMasterLabelNum", _s_set_ctrlInfoBeltSetCtrlMasterLabelNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlMasterImgChr", _s_set_ctrlInfoBeltSetCtrlMasterImgChr);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlMasterIcon01", _s_set_ctrlInfoBeltSetCtrlMasterIcon01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlMasterIcon02", _s_set_ctrlInfoBeltSetCtrlMasterIcon02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlMasterIcon03", _s_set_ctrlInfoBeltSetCtrlMasterIcon03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlMissionCtrlIcon01Animation", _s_set_ctrlInfoBeltSetCtrlMissionCtrlIcon01Animation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlMissionCtrlIcon02Animation", _s_set_ctrlInfoBeltSetCtrlMissionCtrlIcon02Animation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlMissionCtrlIcon03Animation", _s_set_ctrlInfoBeltSetCtrlMissionCtrlIcon03Animation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlMissionLabelInfo01", _s_set_ctrlInfoBeltSetCtrlMissionLabelInfo01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlMissionLabelInfo02", _s_set_ctrlInfoBeltSetCtrlMissionLabelInfo02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlMissionLabelInfo03", _s_set_ctrlInfoBeltSetCtrlMissionLabelInfo03);
            // The eight drop items register three setters each, so the 24 keys end exactly at the
            // 154 given as the setter count.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop01", _s_set_ctrlInfoBeltSetCtrlDropItemDrop01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop01LabelNum", _s_set_ctrlInfoBeltSetCtrlDropItemDrop01LabelNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop01ImgDrop", _s_set_ctrlInfoBeltSetCtrlDropItemDrop01ImgDrop);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop02", _s_set_ctrlInfoBeltSetCtrlDropItemDrop02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop02LabelNum", _s_set_ctrlInfoBeltSetCtrlDropItemDrop02LabelNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop02ImgDrop", _s_set_ctrlInfoBeltSetCtrlDropItemDrop02ImgDrop);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop03", _s_set_ctrlInfoBeltSetCtrlDropItemDrop03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop03LabelNum", _s_set_ctrlInfoBeltSetCtrlDropItemDrop03LabelNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop03ImgDrop", _s_set_ctrlInfoBeltSetCtrlDropItemDrop03ImgDrop);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop04", _s_set_ctrlInfoBeltSetCtrlDropItemDrop04);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop04LabelNum", _s_set_ctrlInfoBeltSetCtrlDropItemDrop04LabelNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop04ImgDrop", _s_set_ctrlInfoBeltSetCtrlDropItemDrop04ImgDrop);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop05", _s_set_ctrlInfoBeltSetCtrlDropItemDrop05);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop05LabelNum", _s_set_ctrlInfoBeltSetCtrlDropItemDrop05LabelNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop05ImgDrop", _s_set_ctrlInfoBeltSetCtrlDropItemDrop05ImgDrop);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop06", _s_set_ctrlInfoBeltSetCtrlDropItemDrop06);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop06LabelNum", _s_set_ctrlInfoBeltSetCtrlDropItemDrop06LabelNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop06ImgDrop", _s_set_ctrlInfoBeltSetCtrlDropItemDrop06ImgDrop);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop07", _s_set_ctrlInfoBeltSetCtrlDropItemDrop07);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop07LabelNum", _s_set_ctrlInfoBeltSetCtrlDropItemDrop07LabelNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop07ImgDrop", _s_set_ctrlInfoBeltSetCtrlDropItemDrop07ImgDrop);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop08", _s_set_ctrlInfoBeltSetCtrlDropItemDrop08);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop08LabelNum", _s_set_ctrlInfoBeltSetCtrlDropItemDrop08LabelNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlInfoBeltSetCtrlDropItemDrop08ImgDrop", _s_set_ctrlInfoBeltSetCtrlDropItemDrop08ImgDrop);
            
			// Closes object registration and installs the getter and setter tables as
			// LessonResult's instance bindings for this state. The five nulls mean there is no
			// fallback indexer, no fallback new-indexer, no base type to search, and no array
			// indexer or array new-indexer. A key not registered above therefore has nothing
			// further to resolve against here.
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// Class registration starts only after the object tables are closed, because it reuses
			// the same relative stack slots. __CreateInstance becomes the creator that runs when
			// Lua calls the class table. The three 1s presize for one class field, one static
			// getter and one static setter, and they match the single instance key below.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 1, 1);
			// This call uses the same GETTER_IDX slot, but now that slot holds the static getter
			// table pushed by BeginClassRegister. As a result, instance is read from the class
			// table rather than from LessonResult objects.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "instance", _g_get_instance);
			// This setter pairs with the getter above under the same key, so Lua can replace the
			// static instance value as well as read it.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "instance", _s_set_instance);
			
			// Finishes the class table and takes it off the stack. Any RegisterFunc call after
			// this line would no longer target these tables, so new static entries must go above
			// it.
			Utils.EndClassRegister(type, L, translator);
        }
    }
}
