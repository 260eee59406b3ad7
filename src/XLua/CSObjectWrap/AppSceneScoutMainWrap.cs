/*
 * Lets Lua scripts build an AppSceneScoutMain, call its scene methods and read or write its public
 * fields through XLua. __Register is the entry point. It fills the instance side with nine method
 * callbacks, twenty-one getters and twenty setters, then fills the class side with a constructor
 * callback and 113 static values. Each callback follows one pattern: find the ObjectTranslator for
 * the Lua state, take the target object from stack slot 1, convert any further slots, call or
 * assign on the C# side, and return how many values it leaves for Lua. Any C# exception inside a
 * callback is caught and raised in Lua as an error string beginning "c# exception:".
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and keeps no state of its own. The translator found on each call
    /// maps Lua userdata to C# objects, so the same callbacks serve every AppSceneScoutMain
    /// instance that Lua holds.
    /// </summary>
    public class AppSceneScoutMainWrap 
    {
        /// <summary>
        /// Must run for a Lua state before scripts in that state use the type. Registration has two
        /// phases, each bracketed by its own Begin and End call: an object phase for members
        /// reached through an instance, then a class phase for members reached through the type
        /// table. Steps added to either phase belong between its pair of calls.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			// Every callback in this class finds the translator from L in the same way. That lets
			// the wrapper serve whichever Lua state it was registered into, instead of being tied
			// to one.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AppSceneScoutMain);
			// The last three numbers size the method, getter and setter tables, and they match the
			// calls that follow: 9 METHOD_IDX calls, 21 GETTER_IDX calls and 20 SETTER_IDX calls.
			// Keep them in step when a member is added or removed here.
			Utils.BeginObjectRegister(type, L, translator, 0, 9, 21, 20);
			
			// Each string is the key Lua looks up. A call such as scene:FromNext(t, args) finds
			// _m_FromNext in the method table, and the colon syntax puts scene in stack slot 1
			// ahead of the arguments.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FromNext", _m_FromNext);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FromJump", _m_FromJump);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FromBack", _m_FromBack);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DownloadResource", _m_DownloadResource);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnloadResource", _m_UnloadResource);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateStart", _m_UpdateStart);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SequenceReplaceOwner", _m_SequenceReplaceOwner);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReAwake", _m_ReAwake);
			// Getters are registered by field name, so a Lua read of scene.ScoutId runs
			// _g_get_ScoutId as if the script were reading the field directly.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "DialogTouchScreen", _g_get_DialogTouchScreen);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutMainUI", _g_get_ScoutMainUI);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutMainTapArea", _g_get_ScoutMainTapArea);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutSequenceClone", _g_get_ScoutSequenceClone);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutSequence", _g_get_ScoutSequence);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutId", _g_get_ScoutId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutConsumeType", _g_get_ScoutConsumeType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutType", _g_get_ScoutType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ItemEventInfo", _g_get_ItemEventInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutStage", _g_get_ScoutStage);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutCutinN", _g_get_ScoutCutinN);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutCutinR", _g_get_ScoutCutinR);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutCutinSR", _g_get_ScoutCutinSR);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutCutinSSR", _g_get_ScoutCutinSSR);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Stage00", _g_get_Stage00);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Stage01", _g_get_Stage01);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Stage02", _g_get_Stage02);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Stage03", _g_get_Stage03);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Stage04", _g_get_Stage04);
            // IsSingle is the only getter with no matching entry in the setter block below. Lua
            // can read it, but this wrapper offers no way to assign it.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsSingle", _g_get_IsSingle);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScoutResultMCardObject", _g_get_ScoutResultMCardObject);
            
			// The setter list mirrors the getter list without IsSingle, which is why 20 setters
			// stand against 21 getters. A Lua assignment such as scene.ScoutId = 3 runs the
			// callback registered under that name.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "DialogTouchScreen", _s_set_DialogTouchScreen);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutMainUI", _s_set_ScoutMainUI);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutMainTapArea", _s_set_ScoutMainTapArea);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutSequenceClone", _s_set_ScoutSequenceClone);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutSequence", _s_set_ScoutSequence);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutId", _s_set_ScoutId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutConsumeType", _s_set_ScoutConsumeType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutType", _s_set_ScoutType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ItemEventInfo", _s_set_ItemEventInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutStage", _s_set_ScoutStage);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutCutinN", _s_set_ScoutCutinN);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutCutinR", _s_set_ScoutCutinR);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutCutinSR", _s_set_ScoutCutinSR);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutCutinSSR", _s_set_ScoutCutinSSR);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Stage00", _s_set_Stage00);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Stage01", _s_set_Stage01);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Stage02", _s_set_Stage02);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Stage03", _s_set_Stage03);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Stage04", _s_set_Stage04);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScoutResultMCardObject", _s_set_ScoutResultMCardObject);
            
			// Closes the object phase. It passes null for every remaining argument, so instance
			// lookups rely on the method, getter and setter tables filled above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Opens the class phase. __CreateInstance runs when Lua calls the type table like a
		    // function, and 114 is the size hint for the class field table. The two zeros mean no
		    // static getter or setter callbacks are registered, so static members appear below
		    // only as stored values.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 114, 0, 0);
			
			
            
			// Each RegisterObject reads one static member of AppSceneScoutMain at this moment and
			// stores the value in the class table under the same name. With no static getters, Lua
			// sees each value as it stood when __Register ran. For example,
			// AppSceneScoutMain.TagName in Lua returns the entry stored here.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TagName", AppSceneScoutMain.TagName);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TagNameCutin", AppSceneScoutMain.TagNameCutin);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PathBaseMonitor", AppSceneScoutMain.PathBaseMonitor);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PathScoutMain", AppSceneScoutMain.PathScoutMain);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PathScoutMainTapArea", AppSceneScoutMain.PathScoutMainTapArea);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PathDialogContWScoutResult", AppSceneScoutMain.PathDialogContWScoutResult);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PathDialogContMConfirmScout", AppSceneScoutMain.PathDialogContMConfirmScout);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PathSpritealphatransition", AppSceneScoutMain.PathSpritealphatransition);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PathTouchScreen", AppSceneScoutMain.PathTouchScreen);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PathCardIcon", AppSceneScoutMain.PathCardIcon);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PathSdChrKurokoRarity00", AppSceneScoutMain.PathSdChrKurokoRarity00);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PathSdChrKurokoRarity01", AppSceneScoutMain.PathSdChrKurokoRarity01);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PathSdChrKurokoRarity02", AppSceneScoutMain.PathSdChrKurokoRarity02);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PathSdChrKurokoRarity03", AppSceneScoutMain.PathSdChrKurokoRarity03);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PrevOwnerPath", AppSceneScoutMain.PrevOwnerPath);
            // The entries are listed one by one, so a new static member on AppSceneScoutMain
            // reaches Lua only if a matching RegisterObject line is added to this block.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceDirPath", AppSceneScoutMain.SequenceDirPath);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceStage000Path", AppSceneScoutMain.SequenceStage000Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceStage010Path", AppSceneScoutMain.SequenceStage010Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceStage020Path", AppSceneScoutMain.SequenceStage020Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceStage021Path", AppSceneScoutMain.SequenceStage021Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceStage030Path", AppSceneScoutMain.SequenceStage030Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceStage031Path", AppSceneScoutMain.SequenceStage031Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceStage032Path", AppSceneScoutMain.SequenceStage032Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceStage033Path", AppSceneScoutMain.SequenceStage033Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceStage040Path", AppSceneScoutMain.SequenceStage040Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceStage041Path", AppSceneScoutMain.SequenceStage041Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceStage0501Path", AppSceneScoutMain.SequenceStage0501Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceStage0502Path", AppSceneScoutMain.SequenceStage0502Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceStage0503Path", AppSceneScoutMain.SequenceStage0503Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceStage0531Path", AppSceneScoutMain.SequenceStage0531Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceStage0532Path", AppSceneScoutMain.SequenceStage0532Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceStage060Path", AppSceneScoutMain.SequenceStage060Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceCutIn05001Path", AppSceneScoutMain.SequenceCutIn05001Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceCutIn05002Path", AppSceneScoutMain.SequenceCutIn05002Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceCutIn05003Path", AppSceneScoutMain.SequenceCutIn05003Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceCutIn05101Path", AppSceneScoutMain.SequenceCutIn05101Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceCutIn05102Path", AppSceneScoutMain.SequenceCutIn05102Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceCutIn05103Path", AppSceneScoutMain.SequenceCutIn05103Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceCutIn05201Path", AppSceneScoutMain.SequenceCutIn05201Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceCutIn05202Path", AppSceneScoutMain.SequenceCutIn05202Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceCutIn05203Path", AppSceneScoutMain.SequenceCutIn05203Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceCutIn05301Path", AppSceneScoutMain.SequenceCutIn05301Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceCutIn05302Path", AppSceneScoutMain.SequenceCutIn05302Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceCutIn05303Path", AppSceneScoutMain.SequenceCutIn05303Path);
            // These follow the same one-read-per-entry rule as the rest of the block. A script
            // reading AppSceneScoutMain.SequenceSdChr000Path gets the value copied into the class
            // table during this call.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr000Path", AppSceneScoutMain.SequenceSdChr000Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr020Path", AppSceneScoutMain.SequenceSdChr020Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr021Path", AppSceneScoutMain.SequenceSdChr021Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr022Path", AppSceneScoutMain.SequenceSdChr022Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr030Path", AppSceneScoutMain.SequenceSdChr030Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr031Path", AppSceneScoutMain.SequenceSdChr031Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr032Path", AppSceneScoutMain.SequenceSdChr032Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr033Path", AppSceneScoutMain.SequenceSdChr033Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr034Path", AppSceneScoutMain.SequenceSdChr034Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr035Path", AppSceneScoutMain.SequenceSdChr035Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr036Path", AppSceneScoutMain.SequenceSdChr036Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr037Path", AppSceneScoutMain.SequenceSdChr037Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr038Path", AppSceneScoutMain.SequenceSdChr038Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr039Path", AppSceneScoutMain.SequenceSdChr039Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr03APath", AppSceneScoutMain.SequenceSdChr03APath);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr040Path", AppSceneScoutMain.SequenceSdChr040Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr041Path", AppSceneScoutMain.SequenceSdChr041Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr042Path", AppSceneScoutMain.SequenceSdChr042Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr043Path", AppSceneScoutMain.SequenceSdChr043Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr044Path", AppSceneScoutMain.SequenceSdChr044Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr045Path", AppSceneScoutMain.SequenceSdChr045Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05001Path", AppSceneScoutMain.SequenceSdChr05001Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05002Path", AppSceneScoutMain.SequenceSdChr05002Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05003Path", AppSceneScoutMain.SequenceSdChr05003Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05101Path", AppSceneScoutMain.SequenceSdChr05101Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05102Path", AppSceneScoutMain.SequenceSdChr05102Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05103Path", AppSceneScoutMain.SequenceSdChr05103Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05201Path", AppSceneScoutMain.SequenceSdChr05201Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05202Path", AppSceneScoutMain.SequenceSdChr05202Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05203Path", AppSceneScoutMain.SequenceSdChr05203Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05301Path", AppSceneScoutMain.SequenceSdChr05301Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05302Path", AppSceneScoutMain.SequenceSdChr05302Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05303Path", AppSceneScoutMain.SequenceSdChr05303Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05501Path", AppSceneScoutMain.SequenceSdChr05501Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05502Path", AppSceneScoutMain.SequenceSdChr05502Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05503Path", AppSceneScoutMain.SequenceSdChr05503Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05601Path", AppSceneScoutMain.SequenceSdChr05601Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05602Path", AppSceneScoutMain.SequenceSdChr05602Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05603Path", AppSceneScoutMain.SequenceSdChr05603Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05701Path", AppSceneScoutMain.SequenceSdChr05701Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05702Path", AppSceneScoutMain.SequenceSdChr05702Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SequenceSdChr05703Path", AppSceneScoutMain.SequenceSdChr05703Path);
            // The registration order does not matter for lookup, because each entry is stored
            // under its own name. It only has to stay between BeginClassRegister and
            // EndClassRegister.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutAllPath", AppSceneScoutMain.ScoutAllPath);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutHallPath", AppSceneScoutMain.ScoutHallPath);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutStagePath", AppSceneScoutMain.ScoutStagePath);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SdChr01Path", AppSceneScoutMain.SdChr01Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SdChr02Path", AppSceneScoutMain.SdChr02Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SdChr03Path", AppSceneScoutMain.SdChr03Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SdChr04Path", AppSceneScoutMain.SdChr04Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SdChr05Path", AppSceneScoutMain.SdChr05Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SdChr06Path", AppSceneScoutMain.SdChr06Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SdChr07Path", AppSceneScoutMain.SdChr07Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SdChr08Path", AppSceneScoutMain.SdChr08Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SdChr09Path", AppSceneScoutMain.SdChr09Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SdChr10Path", AppSceneScoutMain.SdChr10Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SdChrSankakuPath", AppSceneScoutMain.SdChrSankakuPath);
            // The four cut-in path entries here pair by name with the four instance getters
            // ScoutCutinN, ScoutCutinR, ScoutCutinSR and ScoutCutinSSR registered above. This
            // wrapper does not link them, so the pairing is not enforced here.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutCutinNPath", AppSceneScoutMain.ScoutCutinNPath);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutCutinRPath", AppSceneScoutMain.ScoutCutinRPath);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutCutinSRPath", AppSceneScoutMain.ScoutCutinSRPath);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutCutinSSRPath", AppSceneScoutMain.ScoutCutinSSRPath);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EffGlittergoldPath", AppSceneScoutMain.EffGlittergoldPath);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EffGlittersilverPath", AppSceneScoutMain.EffGlittersilverPath);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EffTornadoPath", AppSceneScoutMain.EffTornadoPath);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LightSpot01Path", AppSceneScoutMain.LightSpot01Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LightSpot02Path", AppSceneScoutMain.LightSpot02Path);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EffTornadoNPath", AppSceneScoutMain.EffTornadoNPath);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EffTornadoRPath", AppSceneScoutMain.EffTornadoRPath);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EffTornadoSRPath", AppSceneScoutMain.EffTornadoSRPath);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EffTornadoSSRPath", AppSceneScoutMain.EffTornadoSSRPath);
            
			
			// Ends the class phase opened by BeginClassRegister. Each Begin call in __Register has
			// a matching End call, and the object phase closes before the class phase opens.
			Utils.EndClassRegister(type, L, translator);
        }
        
        
		
        /// <summary>
        /// Runs when Lua calls the type table as a function. Lua passes that table itself as the
        /// first argument, so a stack top of exactly 1 means no constructor arguments.
        /// AppSceneScoutMain() gives top 1 and builds a new instance. AppSceneScoutMain(5) gives
        /// top 2, skips the branch and ends in the invalid-arguments error below.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			
			// Creation is wrapped in the same try/catch as every other callback. An exception from
			// the constructor becomes a Lua error here instead of passing back through the native
			// Lua call.
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    AppSceneScoutMain gen_ret = new AppSceneScoutMain();
                    // The new object goes onto the Lua stack through the translator, and returning
                    // 1 tells Lua that one result is waiting there.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(Exception gen_e) {
                // The message joins the "c# exception:" prefix with the exception's string form,
                // so the Lua side sees the exception type and text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for every argument count other than zero extra arguments, since the only
            // constructor path above requires a stack top of 1.
            return LuaAPI.luaL_error(L, "invalid arguments to AppSceneScoutMain constructor!");
            
        }
        
		
        
		
        
        
		
		/// <summary>
		/// Lua form: scene:FromNext(screenType, args). Slot 2 is read into an AppScreen.ScreenType
		/// through translator.Get. Slot 3 is converted by GetObject and then cast to
		/// Dictionary&lt;string, object&gt;, so a value that converts to anything else makes the
		/// cast throw, and the catch reports that to Lua.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromNext(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 holds the scene object because the colon call passes it first. Every
			    // instance callback below takes its target from this same slot.
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
            
                
                {
                    AppScreen.ScreenType _type;translator.Get(L, 2, out _type);
                    System.Collections.Generic.Dictionary<string, object> _args = (System.Collections.Generic.Dictionary<string, object>)translator.GetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, object>));
                    gen_to_be_invoked.FromNext( _type, _args );
                    
                    
                    
                    // FromNext returns nothing on the C# side, so the callback returns 0 and a Lua
                    // expression using its result gets nil.
                    return 0;
                }
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same shape as FromNext but with one argument: scene:FromJump(screenType) reads only slot
		/// 2 and leaves no values for Lua.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromJump(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
            
                
                {
                    AppScreen.ScreenType _type;translator.Get(L, 2, out _type);
                    gen_to_be_invoked.FromJump( _type );
                    
                    
                    
                    return 0;
                }
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Lua form: scene:FromBack(idx). xlua_tointeger reads slot 2 into a C# int that goes
		/// straight to FromBack. This wrapper checks no range, so any rule on valid indexes lives
		/// in FromBack itself.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromBack(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
            
                
                {
                    int _idx = LuaAPI.xlua_tointeger(L, 2);
                    gen_to_be_invoked.FromBack( _idx );
                    
                    
                    
                    return 0;
                }
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// DownloadResource returns an IEnumerator instead of a finished result. PushAny hands that
		/// enumerator to Lua as one C# object, and the return of 1 reports that single value. This
		/// wrapper never steps the enumerator, so what the Lua caller does with it decides how it
		/// is advanced.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DownloadResource(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                        System.Collections.IEnumerator gen_ret = gen_to_be_invoked.DownloadResource(  );
                        // PushAny is used rather than a typed push because the value is only known
                        // as System.Collections.IEnumerator. The Lua side receives the object
                        // itself and can call its members through the translator.
                        translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Takes only self and returns no values. The try/catch means an exception thrown while
		/// unloading reaches Lua as an error instead of passing back through the native Lua call.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnloadResource(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
            
                
                {
                    gen_to_be_invoked.UnloadResource(  );
                    
                    
                    
                    return 0;
                }
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Like DownloadResource, Init hands back an IEnumerator as its single result. The caller
		/// is responsible for stepping it, and nothing here does that.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                        System.Collections.IEnumerator gen_ret = gen_to_be_invoked.Init(  );
                        translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// A plain call on self with no arguments. The 0 return means a Lua expression that uses
		/// its result gets nil.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateStart(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
            
                
                {
                    gen_to_be_invoked.UpdateStart(  );
                    
                    
                    
                    return 0;
                }
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Lua form: scene:SequenceReplaceOwner(seq, sdownPath, ownerPath). Slot 2 is converted and
		/// cast to Flux.FSequence, so a value of another type throws and the error goes to Lua.
		/// Slots 3 and 4 are read with lua_tostring. The resulting IEnumerator is pushed back as
		/// the one return value.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SequenceReplaceOwner(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
            
                
                {
                    Flux.FSequence _Seq = (Flux.FSequence)translator.GetObject(L, 2, typeof(Flux.FSequence));
                    // Slots 3 and 4 are passed in the order the method declares them, path_sdown
                    // then path_owner. Swapping the Lua arguments swaps them here with no check.
                    string _path_sdown = LuaAPI.lua_tostring(L, 3);
                    string _path_owner = LuaAPI.lua_tostring(L, 4);
                    
                        System.Collections.IEnumerator gen_ret = gen_to_be_invoked.SequenceReplaceOwner( _Seq, _path_sdown, _path_owner );
                        translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// A call on self with no arguments and no results, wrapped like the others so its
		/// exceptions surface as Lua errors.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ReAwake(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
            
                
                {
                    gen_to_be_invoked.ReAwake(  );
                    
                    
                    
                    return 0;
                }
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		/// <summary>
		/// Getter for scene.DialogTouchScreen. It reads the field from the object at slot 1 and
		/// pushes the value through translator.Push. Unlike the methods, getters return 1 after the
		/// try block, so one value is on the stack whenever no exception occurs.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_DialogTouchScreen(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.DialogTouchScreen);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for scene.ScoutMainUI, with the same shape as the one above: read the field, push
        /// it, and return 1 once the try block completes.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ScoutMainUI(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ScoutMainUI);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ScoutMainTapArea from the object at slot 1. Its setter further down casts incoming
        /// values to ScoutMainTapArea, which fixes the type that round-trips through Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ScoutMainTapArea(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ScoutMainTapArea);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// ScoutSequenceClone is read through the generic Push. Its setter expects a
        /// UnityEngine.GameObject, so the getter and setter exchange the same kind of object.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ScoutSequenceClone(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ScoutSequenceClone);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same as ScoutSequenceClone: the getter pushes the field and its setter accepts a
        /// UnityEngine.GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ScoutSequence(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ScoutSequence);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// ScoutId is pushed with xlua_pushinteger rather than translator.Push, so Lua receives a
        /// plain integer. Its setter reads it back with xlua_tointeger, keeping both directions
        /// numeric.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ScoutId(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ScoutId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// ScoutConsumeType takes the same integer path as ScoutId, so Lua sees a number, not
        /// userdata, and assigns a number back.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ScoutConsumeType(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ScoutConsumeType);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// ScoutType goes out through translator.Push. Its setter reads it back with translator.Get
        /// into a Sys.ScoutType, so Lua should hand back a value of the same kind it received here.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ScoutType(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ScoutType);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes ItemEventInfo. Its setter casts incoming values to the nested
        /// ItemEventInfoRootObject type, so the field stays typed as that object.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ItemEventInfo(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ItemEventInfo);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes ScoutStage. The setter expects a ScoutStage, so a value read here can be assigned
        /// back unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ScoutStage(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ScoutStage);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The four cut-in getters ScoutCutinN, ScoutCutinR, ScoutCutinSR and ScoutCutinSSR share
        /// one pattern. Each pushes its own field, and each setter accepts a ScoutCutIn.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ScoutCutinN(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ScoutCutinN);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for ScoutCutinR, following the shared cut-in pattern described for ScoutCutinN.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ScoutCutinR(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ScoutCutinR);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for ScoutCutinSR; only the field read differs from the other cut-in getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ScoutCutinSR(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ScoutCutinSR);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for ScoutCutinSSR, the last of the four cut-in getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ScoutCutinSSR(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ScoutCutinSSR);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Stage00 through Stage04 are five separate fields. Each has its own setter cast type,
        /// AppSceneScoutMain.Stage00Class through Stage04Class, so each getter pushes an object of
        /// its matching class.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Stage00(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Stage00);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Stage01; its setter casts to AppSceneScoutMain.Stage01Class.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Stage01(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Stage01);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Stage02; its setter casts to AppSceneScoutMain.Stage02Class.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Stage02(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Stage02);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Stage03; its setter casts to AppSceneScoutMain.Stage03Class.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Stage03(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Stage03);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Stage04, the last of the five stage fields; its setter casts to
        /// AppSceneScoutMain.Stage04Class.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Stage04(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Stage04);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// IsSingle is pushed as a Lua boolean with lua_pushboolean, so Lua tests it directly as
        /// true or false. No setter exists for it in this class.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsSingle(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsSingle);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Hands Lua the list field as one C# object through translator.Push. Its setter replaces
        /// the whole list rather than editing its elements.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ScoutResultMCardObject(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ScoutResultMCardObject);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        /// <summary>
        /// Setter for scene.DialogTouchScreen = v, where slot 1 is self and slot 2 the new value.
        /// GetObject converts the value for TouchScreen and the cast checks the result, so a value
        /// of another type throws and the catch reports it to Lua. Setters return 0 because an
        /// assignment yields nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_DialogTouchScreen(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.DialogTouchScreen = (TouchScreen)translator.GetObject(L, 2, typeof(TouchScreen));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns ScoutMainUI from slot 2 using the same convert-then-cast step. A mismatched type
        /// ends as a Lua error rather than a silent wrong assignment.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ScoutMainUI(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.ScoutMainUI = (ScoutMainUI)translator.GetObject(L, 2, typeof(ScoutMainUI));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns ScoutMainTapArea, with the value checked by the ScoutMainTapArea cast before the
        /// field changes.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ScoutMainTapArea(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.ScoutMainTapArea = (ScoutMainTapArea)translator.GetObject(L, 2, typeof(ScoutMainTapArea));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns ScoutSequenceClone. Slot 2 must convert to UnityEngine.GameObject, or the cast
        /// throws before the field is touched.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ScoutSequenceClone(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.ScoutSequenceClone = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same as ScoutSequenceClone: slot 2 is cast to UnityEngine.GameObject and stored in
        /// ScoutSequence.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ScoutSequence(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.ScoutSequence = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Integer setter for ScoutId. xlua_tointeger converts slot 2 to an int before storing, so
        /// scene.ScoutId = 7 stores 7, matching the integer getter above.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ScoutId(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.ScoutId = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Integer setter for ScoutConsumeType, using the same xlua_tointeger path as ScoutId.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ScoutConsumeType(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.ScoutConsumeType = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Unlike the setters built on GetObject, this one reads slot 2 with translator.Get into a
        /// Sys.ScoutType local and then assigns the local to the field. The field changes only if
        /// that conversion returns without throwing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ScoutType(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				Sys.ScoutType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.ScoutType = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Slot 2 is cast to the fully qualified ItemEventInfoRootObject type nested in
        /// ItemEventInfoRoot. A value of any other type throws and is reported to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ItemEventInfo(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.ItemEventInfo = (Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject)translator.GetObject(L, 2, typeof(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns ScoutStage after converting slot 2 and casting it to ScoutStage.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ScoutStage(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.ScoutStage = (ScoutStage)translator.GetObject(L, 2, typeof(ScoutStage));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The four cut-in setters all cast to the same ScoutCutIn type and differ only in the
        /// field they write; this one writes ScoutCutinN.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ScoutCutinN(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.ScoutCutinN = (ScoutCutIn)translator.GetObject(L, 2, typeof(ScoutCutIn));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes ScoutCutinR with the shared ScoutCutIn cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ScoutCutinR(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.ScoutCutinR = (ScoutCutIn)translator.GetObject(L, 2, typeof(ScoutCutIn));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes ScoutCutinSR with the shared ScoutCutIn cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ScoutCutinSR(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.ScoutCutinSR = (ScoutCutIn)translator.GetObject(L, 2, typeof(ScoutCutIn));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes ScoutCutinSSR, the last of the cut-in setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ScoutCutinSSR(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.ScoutCutinSSR = (ScoutCutIn)translator.GetObject(L, 2, typeof(ScoutCutIn));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Each stage setter casts to its own nested class: Stage00 accepts only what converts to
        /// AppSceneScoutMain.Stage00Class, and the other four follow the same rule with their own
        /// numbers.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Stage00(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.Stage00 = (AppSceneScoutMain.Stage00Class)translator.GetObject(L, 2, typeof(AppSceneScoutMain.Stage00Class));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns Stage01 after the cast to AppSceneScoutMain.Stage01Class.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Stage01(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.Stage01 = (AppSceneScoutMain.Stage01Class)translator.GetObject(L, 2, typeof(AppSceneScoutMain.Stage01Class));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns Stage02 after the cast to AppSceneScoutMain.Stage02Class.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Stage02(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.Stage02 = (AppSceneScoutMain.Stage02Class)translator.GetObject(L, 2, typeof(AppSceneScoutMain.Stage02Class));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns Stage03 after the cast to AppSceneScoutMain.Stage03Class.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Stage03(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.Stage03 = (AppSceneScoutMain.Stage03Class)translator.GetObject(L, 2, typeof(AppSceneScoutMain.Stage03Class));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns Stage04 after the cast to AppSceneScoutMain.Stage04Class, the last of the stage
        /// setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Stage04(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.Stage04 = (AppSceneScoutMain.Stage04Class)translator.GetObject(L, 2, typeof(AppSceneScoutMain.Stage04Class));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Slot 2 must convert to List&lt;AppSceneScoutMain.ScoutResultCardClass&gt;. The field
        /// then holds whatever list that conversion returns, replacing the previous list as a
        /// whole.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ScoutResultMCardObject(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    AppSceneScoutMain gen_to_be_invoked = (AppSceneScoutMain)translator.FastGetCSObj(L, 1);
				
                gen_to_be_invoked.ScoutResultMCardObject = (System.Collections.Generic.List<AppSceneScoutMain.ScoutResultCardClass>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<AppSceneScoutMain.ScoutResultCardClass>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
