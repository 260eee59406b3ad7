/*
 * Exposes ScoutMainResource to Lua through xLua by building the tables behind its instances and
 * its class object. __Register looks up the ObjectTranslator bound to L and opens the instance
 * tables with BeginObjectRegister. It fills them with five methods, 114 getters and 114 setters,
 * then closes them with EndObjectRegister. It then opens the class table with BeginClassRegister,
 * passing __CreateInstance as the constructor callback, adds TagName and SequenceDirPath, and
 * closes it with EndClassRegister. The _m_, _g_get_ and _s_set_ callbacks are members of this
 * partial class, and this part only binds them to the names Lua code uses.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public partial class ScoutMainResourceWrap 
    {
        /// <summary>
        /// Must run once for each RealStatePtr L before Lua code touches ScoutMainResource. Every
        /// step inside works on tables that the Begin calls leave on the stack of L. The order is
        /// fixed: begin object, register, end object, begin class, register, end class. Moving a
        /// RegisterFunc or RegisterObject call outside its Begin/End pair would write into whatever
        /// happens to sit at that stack slot.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
		    // The translator is the object that converts between C# objects and Lua values for
		    // this particular L. The Begin and End calls below, and the RegisterObject calls, need
		    // it to build metatables and push C# values. It is found from the pool by L, so a
		    // translator must already exist for this state when __Register runs.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The same Type object is handed to both the object and the class registration, so
			// instance tables and the class table are keyed to one type.
			System.Type type = typeof(ScoutMainResource);
			// After type, L and translator, the numbers are 0 metamethods, 5 methods, 114 getters
			// and 114 setters, plus -1 as the last argument; the Begin call uses these counts when
			// it creates its tables. The counts match the RegisterFunc calls that follow: the
			// getter total is 3 + 17 + 32 + 19 + 33 + 10 = 114 across the groups below, and the
			// setters mirror it. Adding or removing a member means changing the matching count
			// here too.
			Utils.BeginObjectRegister(type, L, translator, 0, 5, 114, 114, -1);
			
			
			
			// METHOD_IDX points at the method table opened above. In Lua,
			// obj:scoutObjectEnabled(...) finds this name in that table and calls
			// _m_scoutObjectEnabled, which reads its arguments from the stack of L.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "scoutObjectEnabled", _m_scoutObjectEnabled);
			// Lua code must use the exact capitalisation of each name. ScoutMainDownloadResource
			// is a different key from any lower-case spelling, and a lookup under another spelling
			// will not find it.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ScoutMainDownloadResource", _m_ScoutMainDownloadResource);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ScoutMainCreateInstanceFirst", _m_ScoutMainCreateInstanceFirst);
			// Five method names are registered in all, matching the method count of 5 passed to
			// BeginObjectRegister.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "scoutBase", _m_scoutBase);
			// Registering the same name twice in one table would leave only the function stored
			// last under that name, so each name in these lists appears once per table.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "stage00", _m_stage00);
			
			
			// Getter block: reading obj.keepWaitingFirst in Lua finds "keepWaitingFirst" in the
			// getter table and calls _g_get_keepWaitingFirst, which pushes the current value onto
			// the stack. A name that is missing from this table cannot be read from Lua under that
			// name.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "keepWaitingFirst", _g_get_keepWaitingFirst);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "keepWaitingSecond", _g_get_keepWaitingSecond);
            // The first three getters are keepWaitingFirst, keepWaitingSecond and scoutSequence.
            // The sequence-named entries that follow make up the remaining 111 of the 114.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "scoutSequence", _g_get_scoutSequence);
            // sequenceStage000 through sequenceStage060 form a run of 17 getters. Names with an
            // underscore, such as sequenceStage050_01, are keys of their own and are unrelated to
            // sequenceStage05001 further down.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage000", _g_get_sequenceStage000);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage010", _g_get_sequenceStage010);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage020", _g_get_sequenceStage020);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage021", _g_get_sequenceStage021);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage030", _g_get_sequenceStage030);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage031", _g_get_sequenceStage031);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage032", _g_get_sequenceStage032);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage033", _g_get_sequenceStage033);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage040", _g_get_sequenceStage040);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage041", _g_get_sequenceStage041);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage050_01", _g_get_sequenceStage050_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage050_02", _g_get_sequenceStage050_02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage050_03", _g_get_sequenceStage050_03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage053_01", _g_get_sequenceStage053_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage053_02", _g_get_sequenceStage053_02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage053_03", _g_get_sequenceStage053_03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage060", _g_get_sequenceStage060);
            // sequenceSdChr000 through sequenceSdChr060 form a run of 32 getters. They cover plain
            // numbers from 000 to 045, then 050_01 to 053_03 in groups of three, then 060.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr000", _g_get_sequenceSdChr000);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr020", _g_get_sequenceSdChr020);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr021", _g_get_sequenceSdChr021);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr022", _g_get_sequenceSdChr022);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr030", _g_get_sequenceSdChr030);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr031", _g_get_sequenceSdChr031);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr032", _g_get_sequenceSdChr032);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr033", _g_get_sequenceSdChr033);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr034", _g_get_sequenceSdChr034);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr035", _g_get_sequenceSdChr035);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr036", _g_get_sequenceSdChr036);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr037", _g_get_sequenceSdChr037);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr038", _g_get_sequenceSdChr038);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr040", _g_get_sequenceSdChr040);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr041", _g_get_sequenceSdChr041);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr042", _g_get_sequenceSdChr042);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr043", _g_get_sequenceSdChr043);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr044", _g_get_sequenceSdChr044);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr045", _g_get_sequenceSdChr045);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr050_01", _g_get_sequenceSdChr050_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr050_02", _g_get_sequenceSdChr050_02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr050_03", _g_get_sequenceSdChr050_03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr051_01", _g_get_sequenceSdChr051_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr051_02", _g_get_sequenceSdChr051_02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr051_03", _g_get_sequenceSdChr051_03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr052_01", _g_get_sequenceSdChr052_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr052_02", _g_get_sequenceSdChr052_02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr052_03", _g_get_sequenceSdChr052_03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr053_01", _g_get_sequenceSdChr053_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr053_02", _g_get_sequenceSdChr053_02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr053_03", _g_get_sequenceSdChr053_03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr060", _g_get_sequenceSdChr060);
            // sequenceCutIn000 through sequenceCutIn060_03 form a run of 19 getters: 000 to 003,
            // then five groups of three from 050 to 060.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn000", _g_get_sequenceCutIn000);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn001", _g_get_sequenceCutIn001);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn002", _g_get_sequenceCutIn002);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn003", _g_get_sequenceCutIn003);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn050_01", _g_get_sequenceCutIn050_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn050_02", _g_get_sequenceCutIn050_02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn050_03", _g_get_sequenceCutIn050_03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn051_01", _g_get_sequenceCutIn051_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn051_02", _g_get_sequenceCutIn051_02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn051_03", _g_get_sequenceCutIn051_03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn052_01", _g_get_sequenceCutIn052_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn052_02", _g_get_sequenceCutIn052_02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn052_03", _g_get_sequenceCutIn052_03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn053_01", _g_get_sequenceCutIn053_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn053_02", _g_get_sequenceCutIn053_02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn053_03", _g_get_sequenceCutIn053_03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn060_01", _g_get_sequenceCutIn060_01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn060_02", _g_get_sequenceCutIn060_02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn060_03", _g_get_sequenceCutIn060_03);
            // Names without an underscore start here, such as sequenceStage05301, and they are
            // separate keys from the underscore forms above. This run has 5 Stage names, six
            // groups of four SdChr or CutIn names, and sequenceCutIn060 to 063, which makes 33.
            // sequenceCutIn060 is also a different key from sequenceCutIn060_01.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage05301", _g_get_sequenceStage05301);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage05302", _g_get_sequenceStage05302);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage05001", _g_get_sequenceStage05001);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage05002", _g_get_sequenceStage05002);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceStage05003", _g_get_sequenceStage05003);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr05301", _g_get_sequenceSdChr05301);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr05201", _g_get_sequenceSdChr05201);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr05101", _g_get_sequenceSdChr05101);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr05001", _g_get_sequenceSdChr05001);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn05301", _g_get_sequenceCutIn05301);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn05201", _g_get_sequenceCutIn05201);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn05101", _g_get_sequenceCutIn05101);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn05001", _g_get_sequenceCutIn05001);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn05302", _g_get_sequenceCutIn05302);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn05202", _g_get_sequenceCutIn05202);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn05102", _g_get_sequenceCutIn05102);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn05002", _g_get_sequenceCutIn05002);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr05302", _g_get_sequenceSdChr05302);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr05202", _g_get_sequenceSdChr05202);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr05102", _g_get_sequenceSdChr05102);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr05002", _g_get_sequenceSdChr05002);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn05303", _g_get_sequenceCutIn05303);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn05203", _g_get_sequenceCutIn05203);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn05103", _g_get_sequenceCutIn05103);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn05003", _g_get_sequenceCutIn05003);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr05303", _g_get_sequenceSdChr05303);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr05203", _g_get_sequenceSdChr05203);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr05103", _g_get_sequenceSdChr05103);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceSdChr05003", _g_get_sequenceSdChr05003);
            // sequenceCutIn060 has no suffix, so obj.sequenceCutIn060 and obj.sequenceCutIn060_01
            // read through two different getters.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn060", _g_get_sequenceCutIn060);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn061", _g_get_sequenceCutIn061);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn062", _g_get_sequenceCutIn062);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sequenceCutIn063", _g_get_sequenceCutIn063);
            // The last ten getters are scoutAll and scoutStage, then sdScriptN, R, SR and SSR,
            // then scoutCutinN, R, SR and SSR. With them the getter table holds its 114 entries.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "scoutAll", _g_get_scoutAll);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "scoutStage", _g_get_scoutStage);
            // The sdScript suffixes N, R, SR and SSR are used as they stand. Each one is a
            // separate getter, so Lua must ask for each by its full name.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sdScriptN", _g_get_sdScriptN);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sdScriptR", _g_get_sdScriptR);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sdScriptSR", _g_get_sdScriptSR);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sdScriptSSR", _g_get_sdScriptSSR);
            // Note the lower-case "i" in scoutCutin, which differs from the capital "I" in the
            // sequenceCutIn names. Lua lookups must match whichever form is registered here.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "scoutCutinN", _g_get_scoutCutinN);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "scoutCutinR", _g_get_scoutCutinR);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "scoutCutinSR", _g_get_scoutCutinSR);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "scoutCutinSSR", _g_get_scoutCutinSSR);
            
			// Setter block: writing obj.keepWaitingFirst = v in Lua finds this name in the setter
			// table and calls _s_set_keepWaitingFirst, which reads v from the stack and stores it.
			// The list has the same 114 names in the same order as the getters. A name kept in
			// only one of the two lists becomes read-only or write-only from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "keepWaitingFirst", _s_set_keepWaitingFirst);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "keepWaitingSecond", _s_set_keepWaitingSecond);
            // scoutSequence can be replaced from Lua through this setter, while the getter above
            // still lets Lua read it.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "scoutSequence", _s_set_scoutSequence);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage000", _s_set_sequenceStage000);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage010", _s_set_sequenceStage010);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage020", _s_set_sequenceStage020);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage021", _s_set_sequenceStage021);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage030", _s_set_sequenceStage030);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage031", _s_set_sequenceStage031);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage032", _s_set_sequenceStage032);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage033", _s_set_sequenceStage033);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage040", _s_set_sequenceStage040);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage041", _s_set_sequenceStage041);
            // These setters also keep the underscore forms, such as sequenceStage050_01, separate
            // from the plain forms further down, so each spelling is written through its own
            // callback.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage050_01", _s_set_sequenceStage050_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage050_02", _s_set_sequenceStage050_02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage050_03", _s_set_sequenceStage050_03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage053_01", _s_set_sequenceStage053_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage053_02", _s_set_sequenceStage053_02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage053_03", _s_set_sequenceStage053_03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage060", _s_set_sequenceStage060);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr000", _s_set_sequenceSdChr000);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr020", _s_set_sequenceSdChr020);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr021", _s_set_sequenceSdChr021);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr022", _s_set_sequenceSdChr022);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr030", _s_set_sequenceSdChr030);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr031", _s_set_sequenceSdChr031);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr032", _s_set_sequenceSdChr032);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr033", _s_set_sequenceSdChr033);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr034", _s_set_sequenceSdChr034);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr035", _s_set_sequenceSdChr035);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr036", _s_set_sequenceSdChr036);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr037", _s_set_sequenceSdChr037);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr038", _s_set_sequenceSdChr038);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr040", _s_set_sequenceSdChr040);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr041", _s_set_sequenceSdChr041);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr042", _s_set_sequenceSdChr042);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr043", _s_set_sequenceSdChr043);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr044", _s_set_sequenceSdChr044);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr045", _s_set_sequenceSdChr045);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr050_01", _s_set_sequenceSdChr050_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr050_02", _s_set_sequenceSdChr050_02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr050_03", _s_set_sequenceSdChr050_03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr051_01", _s_set_sequenceSdChr051_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr051_02", _s_set_sequenceSdChr051_02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr051_03", _s_set_sequenceSdChr051_03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr052_01", _s_set_sequenceSdChr052_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr052_02", _s_set_sequenceSdChr052_02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr052_03", _s_set_sequenceSdChr052_03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr053_01", _s_set_sequenceSdChr053_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr053_02", _s_set_sequenceSdChr053_02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr053_03", _s_set_sequenceSdChr053_03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr060", _s_set_sequenceSdChr060);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn000", _s_set_sequenceCutIn000);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn001", _s_set_sequenceCutIn001);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn002", _s_set_sequenceCutIn002);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn003", _s_set_sequenceCutIn003);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn050_01", _s_set_sequenceCutIn050_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn050_02", _s_set_sequenceCutIn050_02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn050_03", _s_set_sequenceCutIn050_03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn051_01", _s_set_sequenceCutIn051_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn051_02", _s_set_sequenceCutIn051_02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn051_03", _s_set_sequenceCutIn051_03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn052_01", _s_set_sequenceCutIn052_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn052_02", _s_set_sequenceCutIn052_02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn052_03", _s_set_sequenceCutIn052_03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn053_01", _s_set_sequenceCutIn053_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn053_02", _s_set_sequenceCutIn053_02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn053_03", _s_set_sequenceCutIn053_03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn060_01", _s_set_sequenceCutIn060_01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn060_02", _s_set_sequenceCutIn060_02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn060_03", _s_set_sequenceCutIn060_03);
            // This run of plain-number setters mirrors the getter run with the same names. It
            // keeps the same mixed order, with Stage, SdChr and CutIn groups interleaved, so the
            // two lists can be compared line by line.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage05301", _s_set_sequenceStage05301);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage05302", _s_set_sequenceStage05302);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage05001", _s_set_sequenceStage05001);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage05002", _s_set_sequenceStage05002);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceStage05003", _s_set_sequenceStage05003);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr05301", _s_set_sequenceSdChr05301);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr05201", _s_set_sequenceSdChr05201);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr05101", _s_set_sequenceSdChr05101);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr05001", _s_set_sequenceSdChr05001);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn05301", _s_set_sequenceCutIn05301);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn05201", _s_set_sequenceCutIn05201);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn05101", _s_set_sequenceCutIn05101);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn05001", _s_set_sequenceCutIn05001);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn05302", _s_set_sequenceCutIn05302);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn05202", _s_set_sequenceCutIn05202);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn05102", _s_set_sequenceCutIn05102);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn05002", _s_set_sequenceCutIn05002);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr05302", _s_set_sequenceSdChr05302);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr05202", _s_set_sequenceSdChr05202);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr05102", _s_set_sequenceSdChr05102);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr05002", _s_set_sequenceSdChr05002);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn05303", _s_set_sequenceCutIn05303);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn05203", _s_set_sequenceCutIn05203);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn05103", _s_set_sequenceCutIn05103);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn05003", _s_set_sequenceCutIn05003);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr05303", _s_set_sequenceSdChr05303);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr05203", _s_set_sequenceSdChr05203);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr05103", _s_set_sequenceSdChr05103);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceSdChr05003", _s_set_sequenceSdChr05003);
            // sequenceCutIn060 to 063 are assignable just as they are readable, and they stay
            // separate from the sequenceCutIn060_0x setters.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn060", _s_set_sequenceCutIn060);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn061", _s_set_sequenceCutIn061);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn062", _s_set_sequenceCutIn062);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sequenceCutIn063", _s_set_sequenceCutIn063);
            // The last ten setters match the last ten getters one for one, which brings the setter
            // count to the 114 declared in BeginObjectRegister.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "scoutAll", _s_set_scoutAll);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "scoutStage", _s_set_scoutStage);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sdScriptN", _s_set_sdScriptN);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sdScriptR", _s_set_sdScriptR);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sdScriptSR", _s_set_sdScriptSR);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sdScriptSSR", _s_set_sdScriptSSR);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "scoutCutinN", _s_set_scoutCutinN);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "scoutCutinR", _s_set_scoutCutinR);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "scoutCutinSR", _s_set_scoutCutinSR);
            // scoutCutinSSR is the last setter. Nothing else may be pushed onto the stack between
            // here and EndObjectRegister.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "scoutCutinSSR", _s_set_scoutCutinSSR);
            
			// Closes the instance tables opened by BeginObjectRegister and attaches them to the
			// type. The five null arguments are optional indexer, new-indexer, base-type and array
			// hooks. Because they are null, Lua reads and writes on an instance resolve only
			// through the method, getter and setter tables filled above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Opens the class-level table for the same type. __CreateInstance becomes the callback
		    // run when Lua calls the class to construct a ScoutMainResource. After the type and
		    // the callback come 3 class fields, 0 static getters and 0 static setters, so no
		    // static property on ScoutMainResource is read or written through callbacks here.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
			// CLS_IDX targets the class table that BeginClassRegister just opened. The value of
			// ScoutMainResource.TagName is read at this moment and pushed through the translator,
			// so Lua code can read it as a field of the class object.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TagName", ScoutMainResource.TagName);
            // SequenceDirPath is registered the same way as TagName. Both sit in the class table,
            // not in the instance tables, so Lua reaches them through the class rather than
            // through an instance.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceDirPath", ScoutMainResource.SequenceDirPath);
            
			
			
			// Closes the class table. After this call, Lua code can reach the constructor and both
			// static values through the registered type. Further RegisterObject calls with CLS_IDX
			// would no longer reach this class table and must be placed before this call.
			Utils.EndClassRegister(type, L, translator);
        }
    }
}
