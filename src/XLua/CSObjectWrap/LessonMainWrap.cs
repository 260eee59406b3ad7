/*
 * Exposes a LessonMain object to Lua through xLua. __Register fills the object's method, getter
 * and setter tables, plus a class table whose constructor is __CreateInstance. Each registered
 * callback later receives the Lua state, finds the ObjectTranslator for it and takes the
 * LessonMain from stack slot 1 through Self. It then calls a method, pushes a field, or assigns a
 * field from slot 2. Every callback sends any C# exception through Fail, so a failure in C#
 * reaches Lua as a Lua error. __Register has to run for a state before Lua can reach any of these
 * callbacks by name.
 */
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap {

/// <summary>
/// LessonMain を Lua から扱うためのラッパー
/// </summary>
public class LessonMainWrap{
	/// <summary>
	/// Negative indices are Lua stack positions counted from the top. RegisterFunc uses them to
	/// pick which of the tables opened by BeginObjectRegister receives a function: -3 is the method
	/// table, -2 the getter table and -1 the setter table. Pushing anything onto the stack between
	/// BeginObjectRegister and EndObjectRegister would shift these positions and file functions
	/// into the wrong table.
	/// </summary>
	const int MethodIndex = -3;
	/// <summary>
	/// Callbacks filed here run when Lua reads a field such as lesson.ctrlDrop, and each leaves
	/// exactly one value on the stack.
	/// </summary>
	const int GetterIndex = -2;
	/// <summary>
	/// Callbacks filed here run on an assignment such as lesson.ctrlDrop = go, with the object in
	/// slot 1 and the new value in slot 2.
	/// </summary>
	const int SetterIndex = -1;

	/// <summary>
	/// Registers LessonMain for one Lua state. The translator found here is used only for the
	/// Begin/End calls. Each callback repeats the Find(L) lookup when it runs instead of keeping
	/// this one.
	/// </summary>
	public static void __Register(RealStatePtr L){
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		// The same Type is passed to every Begin/End call below, which ties all four tables to
		// LessonMain.
		System.Type type = typeof(LessonMain);
		// The counts are 0 metamethods, 2 methods, 69 getters and 69 setters. They match the two
		// method registrations and the 69 getter and 69 setter registrations that follow, so keep
		// them in step when a member is added or removed. The last argument, -1, goes through as
		// the type id.
		Utils.BeginObjectRegister(type, L, translator, 0, 2, 69, 69, -1);

		// The string is the key Lua uses, so the call is lesson:lessonInit() in colon form. The
		// colon form puts the object in slot 1, where Self expects it; a dot call without the
		// object would leave something else in slot 1.
		Utils.RegisterFunc(L, MethodIndex, "lessonInit", _m_lessonInit);
		// Lua must use this key exactly as written, including its mixed-case spelling; the key
		// string, not the C# member, decides what Lua can call.
		Utils.RegisterFunc(L, MethodIndex, "ResourcesDownLoad", _m_ResourcesDownLoad);

		// Each getter key below has a setter key further down with the identical string. A field
		// listed in only one of the two lists would be readable but not writable, or the reverse.
		Utils.RegisterFunc(L, GetterIndex, "ctrlTitleAnimation", _g_get_ctrlTitleAnimation);
		Utils.RegisterFunc(L, GetterIndex, "ctrlTitleLabelTitle", _g_get_ctrlTitleLabelTitle);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoAnimation", _g_get_ctrlInfoAnimation);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoLessonNum1", _g_get_ctrlInfoLessonNum1);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoLessonNum2", _g_get_ctrlInfoLessonNum2);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoExpNum1", _g_get_ctrlInfoExpNum1);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoExpNum2", _g_get_ctrlInfoExpNum2);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoExpNum3", _g_get_ctrlInfoExpNum3);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoCtrlExpGauge", _g_get_ctrlInfoCtrlExpGauge);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoCtrlTensionAnimation", _g_get_ctrlInfoCtrlTensionAnimation);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoCtrlTensionGauge01Animation", _g_get_ctrlInfoCtrlTensionGauge01Animation);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoCtrlTensionGauge02Animation", _g_get_ctrlInfoCtrlTensionGauge02Animation);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoCtrlTensionGauge03Animation", _g_get_ctrlInfoCtrlTensionGauge03Animation);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoCtrlTensionGauge04Animation", _g_get_ctrlInfoCtrlTensionGauge04Animation);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoCtrlTensionGauge05Animation", _g_get_ctrlInfoCtrlTensionGauge05Animation);
		// The five TensionGauge keys without the Animation suffix are UISprite fields, as their
		// setters' casts show. The ...Animation keys just above are GameObject fields.
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoCtrlTensionGauge01", _g_get_ctrlInfoCtrlTensionGauge01);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoCtrlTensionGauge02", _g_get_ctrlInfoCtrlTensionGauge02);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoCtrlTensionGauge03", _g_get_ctrlInfoCtrlTensionGauge03);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoCtrlTensionGauge04", _g_get_ctrlInfoCtrlTensionGauge04);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoCtrlTensionGauge05", _g_get_ctrlInfoCtrlTensionGauge05);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoCtrlMasterGauge01Animation", _g_get_ctrlInfoCtrlMasterGauge01Animation);
		// ctrlInfoCtrlMasterGauge01 to 03 hold GameObjects, not UISprites, although the similarly
		// named TensionGauge fields hold UISprites.
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoCtrlMasterGauge01", _g_get_ctrlInfoCtrlMasterGauge01);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoCtrlMasterGauge02Animation", _g_get_ctrlInfoCtrlMasterGauge02Animation);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoCtrlMasterGauge02", _g_get_ctrlInfoCtrlMasterGauge02);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoCtrlMasterGauge03Animation", _g_get_ctrlInfoCtrlMasterGauge03Animation);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoCtrlMasterGauge03", _g_get_ctrlInfoCtrlMasterGauge03);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoBtnAuto", _g_get_ctrlInfoBtnAuto);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoBtnAutoBase", _g_get_ctrlInfoBtnAutoBase);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoBtnMenu", _g_get_ctrlInfoBtnMenu);
		Utils.RegisterFunc(L, GetterIndex, "ctrlInfoBtnMenuBase", _g_get_ctrlInfoBtnMenuBase);
		Utils.RegisterFunc(L, GetterIndex, "ctrlDrop", _g_get_ctrlDrop);
		Utils.RegisterFunc(L, GetterIndex, "ctrlDropIcon", _g_get_ctrlDropIcon);
		Utils.RegisterFunc(L, GetterIndex, "ctrlPop", _g_get_ctrlPop);
		// ctrlPopBase holds a UISprite, while ctrlPop just above holds a GameObject.
		Utils.RegisterFunc(L, GetterIndex, "ctrlPopBase", _g_get_ctrlPopBase);
		Utils.RegisterFunc(L, GetterIndex, "ctrlStartAnimation", _g_get_ctrlStartAnimation);
		Utils.RegisterFunc(L, GetterIndex, "ctrlStartLabelTitle", _g_get_ctrlStartLabelTitle);
		Utils.RegisterFunc(L, GetterIndex, "ctrlStartLabelName", _g_get_ctrlStartLabelName);
		// ctrlStartBaseColor and ctrlBallonLabelTextColor use the PrideRia container types, while
		// ctrlBallonBaseColor holds a UISprite; matching names do not mean matching types.
		Utils.RegisterFunc(L, GetterIndex, "ctrlStartBaseColor", _g_get_ctrlStartBaseColor);
		Utils.RegisterFunc(L, GetterIndex, "ctrlCutinAnimation", _g_get_ctrlCutinAnimation);
		Utils.RegisterFunc(L, GetterIndex, "ctrlBallonAnimation", _g_get_ctrlBallonAnimation);
		Utils.RegisterFunc(L, GetterIndex, "ctrlBallonLabelText", _g_get_ctrlBallonLabelText);
		Utils.RegisterFunc(L, GetterIndex, "ctrlBallonLabelTextColor", _g_get_ctrlBallonLabelTextColor);
		Utils.RegisterFunc(L, GetterIndex, "ctrlBallonBaseColor", _g_get_ctrlBallonBaseColor);
		Utils.RegisterFunc(L, GetterIndex, "ctrlMemoAnimation", _g_get_ctrlMemoAnimation);
		Utils.RegisterFunc(L, GetterIndex, "ctrlMemoTurnAnimation", _g_get_ctrlMemoTurnAnimation);
		// The two Raffiti keys are the only UITexture fields in this list.
		Utils.RegisterFunc(L, GetterIndex, "ctrlMemoRaffiti", _g_get_ctrlMemoRaffiti);
		Utils.RegisterFunc(L, GetterIndex, "ctrlMemoRaffiti2", _g_get_ctrlMemoRaffiti2);
		Utils.RegisterFunc(L, GetterIndex, "ctrlMemoLabelText01", _g_get_ctrlMemoLabelText01);
		Utils.RegisterFunc(L, GetterIndex, "ctrlMemoLabelText02", _g_get_ctrlMemoLabelText02);
		Utils.RegisterFunc(L, GetterIndex, "ctrlMemoLabelText03", _g_get_ctrlMemoLabelText03);
		Utils.RegisterFunc(L, GetterIndex, "ctrlMemoLabelText04", _g_get_ctrlMemoLabelText04);
		Utils.RegisterFunc(L, GetterIndex, "ctrlMemoLabelText05", _g_get_ctrlMemoLabelText05);
		Utils.RegisterFunc(L, GetterIndex, "ctrlMemoLabelText06", _g_get_ctrlMemoLabelText06);
		Utils.RegisterFunc(L, GetterIndex, "ctrlMemoChgtxtBase", _g_get_ctrlMemoChgtxtBase);
		// Every ctrlNum key from here to the end of the list is a GameObject field, going by the
		// setter casts.
		Utils.RegisterFunc(L, GetterIndex, "ctrlNumMaster", _g_get_ctrlNumMaster);
		Utils.RegisterFunc(L, GetterIndex, "ctrlNumMaster1", _g_get_ctrlNumMaster1);
		Utils.RegisterFunc(L, GetterIndex, "ctrlNumMaster2", _g_get_ctrlNumMaster2);
		Utils.RegisterFunc(L, GetterIndex, "ctrlNumMaster3", _g_get_ctrlNumMaster3);
		Utils.RegisterFunc(L, GetterIndex, "ctrlNumRank", _g_get_ctrlNumRank);
		Utils.RegisterFunc(L, GetterIndex, "ctrlNumRank1", _g_get_ctrlNumRank1);
		Utils.RegisterFunc(L, GetterIndex, "ctrlNumRank2", _g_get_ctrlNumRank2);
		Utils.RegisterFunc(L, GetterIndex, "ctrlNumRank3", _g_get_ctrlNumRank3);
		Utils.RegisterFunc(L, GetterIndex, "ctrlNumExp", _g_get_ctrlNumExp);
		Utils.RegisterFunc(L, GetterIndex, "ctrlNumExp1", _g_get_ctrlNumExp1);
		Utils.RegisterFunc(L, GetterIndex, "ctrlNumExp2", _g_get_ctrlNumExp2);
		Utils.RegisterFunc(L, GetterIndex, "ctrlNumExp3", _g_get_ctrlNumExp3);
		Utils.RegisterFunc(L, GetterIndex, "ctrlNumLesson", _g_get_ctrlNumLesson);
		Utils.RegisterFunc(L, GetterIndex, "ctrlNumLesson1", _g_get_ctrlNumLesson1);
		Utils.RegisterFunc(L, GetterIndex, "ctrlNumLesson2", _g_get_ctrlNumLesson2);

		// Setter keys repeat the getter keys in the same order. The key selects the callback, and
		// each callback fixes the C# type that the assigned Lua value is converted to.
		Utils.RegisterFunc(L, SetterIndex, "ctrlTitleAnimation", _s_set_ctrlTitleAnimation);
		Utils.RegisterFunc(L, SetterIndex, "ctrlTitleLabelTitle", _s_set_ctrlTitleLabelTitle);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoAnimation", _s_set_ctrlInfoAnimation);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoLessonNum1", _s_set_ctrlInfoLessonNum1);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoLessonNum2", _s_set_ctrlInfoLessonNum2);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoExpNum1", _s_set_ctrlInfoExpNum1);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoExpNum2", _s_set_ctrlInfoExpNum2);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoExpNum3", _s_set_ctrlInfoExpNum3);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoCtrlExpGauge", _s_set_ctrlInfoCtrlExpGauge);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoCtrlTensionAnimation", _s_set_ctrlInfoCtrlTensionAnimation);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoCtrlTensionGauge01Animation", _s_set_ctrlInfoCtrlTensionGauge01Animation);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoCtrlTensionGauge02Animation", _s_set_ctrlInfoCtrlTensionGauge02Animation);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoCtrlTensionGauge03Animation", _s_set_ctrlInfoCtrlTensionGauge03Animation);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoCtrlTensionGauge04Animation", _s_set_ctrlInfoCtrlTensionGauge04Animation);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoCtrlTensionGauge05Animation", _s_set_ctrlInfoCtrlTensionGauge05Animation);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoCtrlTensionGauge01", _s_set_ctrlInfoCtrlTensionGauge01);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoCtrlTensionGauge02", _s_set_ctrlInfoCtrlTensionGauge02);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoCtrlTensionGauge03", _s_set_ctrlInfoCtrlTensionGauge03);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoCtrlTensionGauge04", _s_set_ctrlInfoCtrlTensionGauge04);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoCtrlTensionGauge05", _s_set_ctrlInfoCtrlTensionGauge05);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoCtrlMasterGauge01Animation", _s_set_ctrlInfoCtrlMasterGauge01Animation);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoCtrlMasterGauge01", _s_set_ctrlInfoCtrlMasterGauge01);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoCtrlMasterGauge02Animation", _s_set_ctrlInfoCtrlMasterGauge02Animation);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoCtrlMasterGauge02", _s_set_ctrlInfoCtrlMasterGauge02);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoCtrlMasterGauge03Animation", _s_set_ctrlInfoCtrlMasterGauge03Animation);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoCtrlMasterGauge03", _s_set_ctrlInfoCtrlMasterGauge03);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoBtnAuto", _s_set_ctrlInfoBtnAuto);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoBtnAutoBase", _s_set_ctrlInfoBtnAutoBase);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoBtnMenu", _s_set_ctrlInfoBtnMenu);
		Utils.RegisterFunc(L, SetterIndex, "ctrlInfoBtnMenuBase", _s_set_ctrlInfoBtnMenuBase);
		Utils.RegisterFunc(L, SetterIndex, "ctrlDrop", _s_set_ctrlDrop);
		Utils.RegisterFunc(L, SetterIndex, "ctrlDropIcon", _s_set_ctrlDropIcon);
		Utils.RegisterFunc(L, SetterIndex, "ctrlPop", _s_set_ctrlPop);
		Utils.RegisterFunc(L, SetterIndex, "ctrlPopBase", _s_set_ctrlPopBase);
		Utils.RegisterFunc(L, SetterIndex, "ctrlStartAnimation", _s_set_ctrlStartAnimation);
		Utils.RegisterFunc(L, SetterIndex, "ctrlStartLabelTitle", _s_set_ctrlStartLabelTitle);
		Utils.RegisterFunc(L, SetterIndex, "ctrlStartLabelName", _s_set_ctrlStartLabelName);
		Utils.RegisterFunc(L, SetterIndex, "ctrlStartBaseColor", _s_set_ctrlStartBaseColor);
		Utils.RegisterFunc(L, SetterIndex, "ctrlCutinAnimation", _s_set_ctrlCutinAnimation);
		Utils.RegisterFunc(L, SetterIndex, "ctrlBallonAnimation", _s_set_ctrlBallonAnimation);
		Utils.RegisterFunc(L, SetterIndex, "ctrlBallonLabelText", _s_set_ctrlBallonLabelText);
		Utils.RegisterFunc(L, SetterIndex, "ctrlBallonLabelTextColor", _s_set_ctrlBallonLabelTextColor);
		Utils.RegisterFunc(L, SetterIndex, "ctrlBallonBaseColor", _s_set_ctrlBallonBaseColor);
		Utils.RegisterFunc(L, SetterIndex, "ctrlMemoAnimation", _s_set_ctrlMemoAnimation);
		Utils.RegisterFunc(L, SetterIndex, "ctrlMemoTurnAnimation", _s_set_ctrlMemoTurnAnimation);
		Utils.RegisterFunc(L, SetterIndex, "ctrlMemoRaffiti", _s_set_ctrlMemoRaffiti);
		Utils.RegisterFunc(L, SetterIndex, "ctrlMemoRaffiti2", _s_set_ctrlMemoRaffiti2);
		Utils.RegisterFunc(L, SetterIndex, "ctrlMemoLabelText01", _s_set_ctrlMemoLabelText01);
		Utils.RegisterFunc(L, SetterIndex, "ctrlMemoLabelText02", _s_set_ctrlMemoLabelText02);
		Utils.RegisterFunc(L, SetterIndex, "ctrlMemoLabelText03", _s_set_ctrlMemoLabelText03);
		Utils.RegisterFunc(L, SetterIndex, "ctrlMemoLabelText04", _s_set_ctrlMemoLabelText04);
		Utils.RegisterFunc(L, SetterIndex, "ctrlMemoLabelText05", _s_set_ctrlMemoLabelText05);
		Utils.RegisterFunc(L, SetterIndex, "ctrlMemoLabelText06", _s_set_ctrlMemoLabelText06);
		Utils.RegisterFunc(L, SetterIndex, "ctrlMemoChgtxtBase", _s_set_ctrlMemoChgtxtBase);
		Utils.RegisterFunc(L, SetterIndex, "ctrlNumMaster", _s_set_ctrlNumMaster);
		Utils.RegisterFunc(L, SetterIndex, "ctrlNumMaster1", _s_set_ctrlNumMaster1);
		Utils.RegisterFunc(L, SetterIndex, "ctrlNumMaster2", _s_set_ctrlNumMaster2);
		Utils.RegisterFunc(L, SetterIndex, "ctrlNumMaster3", _s_set_ctrlNumMaster3);
		Utils.RegisterFunc(L, SetterIndex, "ctrlNumRank", _s_set_ctrlNumRank);
		Utils.RegisterFunc(L, SetterIndex, "ctrlNumRank1", _s_set_ctrlNumRank1);
		Utils.RegisterFunc(L, SetterIndex, "ctrlNumRank2", _s_set_ctrlNumRank2);
		Utils.RegisterFunc(L, SetterIndex, "ctrlNumRank3", _s_set_ctrlNumRank3);
		Utils.RegisterFunc(L, SetterIndex, "ctrlNumExp", _s_set_ctrlNumExp);
		Utils.RegisterFunc(L, SetterIndex, "ctrlNumExp1", _s_set_ctrlNumExp1);
		Utils.RegisterFunc(L, SetterIndex, "ctrlNumExp2", _s_set_ctrlNumExp2);
		Utils.RegisterFunc(L, SetterIndex, "ctrlNumExp3", _s_set_ctrlNumExp3);
		Utils.RegisterFunc(L, SetterIndex, "ctrlNumLesson", _s_set_ctrlNumLesson);
		Utils.RegisterFunc(L, SetterIndex, "ctrlNumLesson1", _s_set_ctrlNumLesson1);
		Utils.RegisterFunc(L, SetterIndex, "ctrlNumLesson2", _s_set_ctrlNumLesson2);

		// The nulls pass no extra indexer functions and no base type, so reads and writes on a
		// LessonMain from Lua rely on the tables filled above.
		Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		// The class table gets __CreateInstance as its constructor. No RegisterFunc calls are made
		// between this line and the End call, so from this wrapper the class table offers
		// construction and nothing else.
		Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
		// Closes the class table. After this, constructing the type from Lua routes into
		// __CreateInstance.
		Utils.EndClassRegister(type, L, translator);
	}

	//**********************************************************************************
	// 共通処理
	//**********************************************************************************
	static LessonMain Self(ObjectTranslator translator, RealStatePtr L){
		// Slot 1 holds the receiver for a colon-form method call and for a field read or write.
		// The cast throws InvalidCastException when that value maps to another C# type, and each
		// caller catches it and reports it through Fail. If slot 1 yields null, the cast passes
		// and the member access that follows throws NullReferenceException, which reaches Fail the
		// same way.
		return (LessonMain)translator.FastGetCSObj(L, 1);
	}

	static int Fail(RealStatePtr L, System.Exception e){
		// The message is "c# exception:" followed by the exception's ToString text, which carries
		// the type, message and stack trace. Callers return this result at once, so no further Lua
		// results are reported after an error.
		return LuaAPI.luaL_error(L, "c# exception:" + e);
	}

	//**********************************************************************************
	// 生成とメソッド
	//**********************************************************************************
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __CreateInstance(RealStatePtr L){
		// The translator lookup is inside the try, so a failure while finding it also becomes a
		// Lua error.
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The check requires exactly one value on the stack. With none, or with two or more,
			// this branch is skipped and the call ends in the invalid-arguments error below; extra
			// arguments are not ignored.
			if(LuaAPI.lua_gettop(L) == 1){
				// A plain new is used, and the wrapper does not attach the instance to anything.
				LessonMain instance = new LessonMain();
				// The translator pushes the new instance. Returning 1 tells Lua that one result,
				// the new object, is on the stack.
				translator.Push(L, instance);
				return 1;
			}
		}catch(System.Exception e){
			// An exception thrown by the LessonMain constructor, or by Push, lands here and
			// becomes a Lua error.
			return Fail(L, e);
		}
		// Reached only when the stack-size check failed, since the success path returns inside the
		// try.
		return LuaAPI.luaL_error(L, "invalid arguments to LessonMain constructor!");
	}

	/// <summary>
	/// lessonInit takes no arguments from Lua, and any values after the object are never read. A
	/// call such as lesson:lessonInit() yields no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _m_lessonInit(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Self throws if slot 1 is not a LessonMain. An exception raised inside lessonInit
			// itself also goes to Fail.
			Self(translator, L).lessonInit();
			// Zero results: nothing is pushed back to Lua.
			return 0;
		}catch(System.Exception e){
			return Fail(L, e);
		}
	}

	/// <summary>
	/// Reads the object from slot 1, an integer from slot 2 and an optional integer from slot 3,
	/// then hands the method's IEnumerator back to Lua as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _m_ResourcesDownLoad(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Self runs before either argument is read, so a bad receiver fails first.
			LessonMain target = Self(translator, L);
			// Slot 2 is read as a plain int. For example, lesson:ResourcesDownLoad(3) gives number
			// = 3.
			int number = LuaAPI.xlua_tointeger(L, 2);
			System.Nullable<int> optionalNumber;
			// Slot 3 goes through the translator's generic Get into a Nullable<int>, so the value
			// passed on may be null rather than a number.
			translator.Get(L, 3, out optionalNumber);
			// This call only produces the enumerator. The wrapper never calls MoveNext on it, so
			// stepping through it is left to the Lua caller.
			System.Collections.IEnumerator routine = target.ResourcesDownLoad(number, optionalNumber);
			translator.PushAny(L, routine);
			// One result, the enumerator pushed just above.
			return 1;
		}catch(System.Exception e){
			return Fail(L, e);
		}
	}

	//**********************************************************************************
	// ゲッター
	//**********************************************************************************
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlTitleAnimation(RealStatePtr L){
		// Every getter below has this shape: look up the translator, take the LessonMain from slot
		// 1, push one field and report one result. The return 1 sits after the try, so it runs
		// only when Push succeeded; on any exception, Fail's result is returned instead. Reading a
		// field does not modify the object.
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// For lesson.ctrlTitleAnimation, Lua gets the value stored now, which
			// _s_set_ctrlTitleAnimation assigns as a GameObject.
			translator.Push(L, Self(translator, L).ctrlTitleAnimation);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlTitleLabelTitle is written as a UILabel by its setter, so a read gives a UILabel
	/// reference, not a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlTitleLabelTitle(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlTitleLabelTitle);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Shares the field ctrlInfoAnimation with _s_set_ctrlInfoAnimation, which stores a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoAnimation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoAnimation);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// First of two lesson-number fields; its setter stores a UISprite, and ctrlInfoLessonNum2
	/// follows with the same type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoLessonNum1(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoLessonNum1);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Second lesson-number field, also a UISprite through its setter; reading it has no effect on
	/// ctrlInfoLessonNum1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoLessonNum2(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoLessonNum2);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlInfoExpNum1 to ctrlInfoExpNum3 are three separate UISprite fields. No combined getter
	/// exists, so Lua reads them one key at a time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoExpNum1(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoExpNum1);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Middle field of the ExpNum run, stored as a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoExpNum2(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoExpNum2);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Last of the three ExpNum fields, stored as a UISprite like the other two.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoExpNum3(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoExpNum3);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlInfoCtrlExpGauge holds a GameObject, unlike the UISprite ExpNum fields just before it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoCtrlExpGauge(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoCtrlExpGauge);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// A single GameObject field, separate from the five numbered tension-gauge animation fields
	/// that follow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoCtrlTensionAnimation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoCtrlTensionAnimation);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Tension gauge animations 01 to 05 are five distinct GameObject fields. Lua picks one by its
	/// full key string, not by an index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoCtrlTensionGauge01Animation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoCtrlTensionGauge01Animation);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Gauge 02 animation; a Lua loop would have to build keys such as
	/// "ctrlInfoCtrlTensionGauge02Animation" from a number to reach it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoCtrlTensionGauge02Animation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoCtrlTensionGauge02Animation);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Gauge 03 animation, returned as the GameObject its setter stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoCtrlTensionGauge03Animation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoCtrlTensionGauge03Animation);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Gauge 04 animation, one GameObject per read like its neighbours.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoCtrlTensionGauge04Animation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoCtrlTensionGauge04Animation);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Last of the five tension animation fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoCtrlTensionGauge05Animation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoCtrlTensionGauge05Animation);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Without the Animation suffix, the tension gauge fields are UISprite, as the setter casts
	/// show; gauge 01 starts that run.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoCtrlTensionGauge01(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoCtrlTensionGauge01);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Gauge 02 sprite. The Lua side receives a reference to the same object the LessonMain holds,
	/// so changes made through it affect that object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoCtrlTensionGauge02(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoCtrlTensionGauge02);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Gauge 03 sprite; the number in the key matches the number in the C# member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoCtrlTensionGauge03(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoCtrlTensionGauge03);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Gauge 04 sprite, independent of ctrlInfoCtrlTensionGauge04Animation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoCtrlTensionGauge04(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoCtrlTensionGauge04);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Gauge 05 sprite, the last UISprite of the tension group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoCtrlTensionGauge05(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoCtrlTensionGauge05);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Master gauge fields alternate between an Animation field and a plain field. Both kinds are
	/// GameObject, unlike in the tension group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoCtrlMasterGauge01Animation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoCtrlMasterGauge01Animation);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlInfoCtrlMasterGauge01 is a GameObject even without the Animation suffix. Lua code
	/// written for the UISprite tension gauges cannot assume the same type here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoCtrlMasterGauge01(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoCtrlMasterGauge01);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Master gauge 02 animation, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoCtrlMasterGauge02Animation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoCtrlMasterGauge02Animation);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Master gauge 02 plain field, also a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoCtrlMasterGauge02(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoCtrlMasterGauge02);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Master gauge 03 animation, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoCtrlMasterGauge03Animation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoCtrlMasterGauge03Animation);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Master gauge 03 plain field, the last of the master group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoCtrlMasterGauge03(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoCtrlMasterGauge03);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlInfoBtnAuto and its Base counterpart are both GameObject fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoBtnAuto(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoBtnAuto);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Read separately from ctrlInfoBtnAuto; reading one leaves the other as it is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoBtnAutoBase(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoBtnAutoBase);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Menu button pair, again two GameObject fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoBtnMenu(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoBtnMenu);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlInfoBtnMenuBase, a GameObject like ctrlInfoBtnMenu.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlInfoBtnMenuBase(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlInfoBtnMenuBase);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlDrop returns the GameObject its setter stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlDrop(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlDrop);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlDropIcon is also a GameObject, not a sprite, going by its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlDropIcon(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlDropIcon);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlPop holds a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlPop(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlPop);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Differs from ctrlPop: its setter stores a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlPopBase(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlPopBase);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlStartAnimation, a GameObject for the start group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlStartAnimation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlStartAnimation);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlStartLabelTitle is one of two UILabel fields in the start group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlStartLabelTitle(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlStartLabelTitle);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlStartLabelName, the second start-group UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlStartLabelName(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlStartLabelName);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Its setter types it as PrideRia.WidgetColorContainer, so Lua receives that container object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlStartBaseColor(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlStartBaseColor);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlCutinAnimation, a single GameObject field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlCutinAnimation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlCutinAnimation);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// The key keeps the "Ballon" spelling of the C# member; Lua must use the key exactly as
	/// registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlBallonAnimation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlBallonAnimation);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlBallonLabelText returns a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlBallonLabelText(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlBallonLabelText);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlBallonLabelTextColor holds a PrideRia.UILabelColorContainer, the only field of that type
	/// here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlBallonLabelTextColor(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlBallonLabelTextColor);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlBallonBaseColor holds a UISprite, whereas ctrlStartBaseColor holds a
	/// WidgetColorContainer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlBallonBaseColor(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlBallonBaseColor);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlMemoAnimation, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlMemoAnimation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlMemoAnimation);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlMemoTurnAnimation, a separate GameObject field in the memo group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlMemoTurnAnimation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlMemoTurnAnimation);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlMemoRaffiti is one of only two UITexture fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlMemoRaffiti(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlMemoRaffiti);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlMemoRaffiti2, the other UITexture field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlMemoRaffiti2(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlMemoRaffiti2);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Memo labels 01 to 06 are six UILabel fields with one getter each.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlMemoLabelText01(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlMemoLabelText01);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Memo label 02, returned as the UILabel reference currently stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlMemoLabelText02(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlMemoLabelText02);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Memo label 03; reading it does not touch labels 01, 02 or 04 to 06.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlMemoLabelText03(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlMemoLabelText03);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Memo label 04, a UILabel per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlMemoLabelText04(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlMemoLabelText04);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Memo label 05, a UILabel per its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlMemoLabelText05(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlMemoLabelText05);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Memo label 06, the last of the run; no label 07 key is registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlMemoLabelText06(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlMemoLabelText06);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlMemoChgtxtBase is a UISprite, the only sprite in the memo group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlMemoChgtxtBase(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlMemoChgtxtBase);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlNumMaster is the unnumbered head of its group, with numbered fields 1 to 3 after it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlNumMaster(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlNumMaster);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlNumMaster1, first numbered master field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlNumMaster1(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlNumMaster1);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlNumMaster2, a GameObject like the rest of its group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlNumMaster2(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlNumMaster2);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlNumMaster3, last of the master group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlNumMaster3(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlNumMaster3);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlNumRank heads the rank group, again with numbered fields 1 to 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlNumRank(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlNumRank);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Rank field 1; each numbered field has its own getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlNumRank1(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlNumRank1);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Rank field 2, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlNumRank2(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlNumRank2);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// Rank field 3, last of the rank group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlNumRank3(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlNumRank3);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlNumExp heads its group, followed by three numbered fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlNumExp(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlNumExp);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlNumExp1, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlNumExp1(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlNumExp1);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlNumExp2, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlNumExp2(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlNumExp2);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlNumExp3, last of that group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlNumExp3(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlNumExp3);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlNumLesson heads a group of only two numbered fields, where the other ctrlNum groups have
	/// three.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlNumLesson(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlNumLesson);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlNumLesson1, a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlNumLesson1(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlNumLesson1);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	/// <summary>
	/// ctrlNumLesson2, the last getter registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _g_get_ctrlNumLesson2(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			translator.Push(L, Self(translator, L).ctrlNumLesson2);
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 1;
	}

	//**********************************************************************************
	// セッター
	//**********************************************************************************
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlTitleAnimation(RealStatePtr L){
		// Every setter below has this shape: Self supplies the object from slot 1, GetObject
		// converts slot 2 toward the field's type, and the cast result is stored. Self, GetObject
		// and the cast all run before the store, so if any of them throws, the field keeps its old
		// value and Lua gets an error through Fail. The return 0 after the try means an assignment
		// yields no Lua results.
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// For lesson.ctrlTitleAnimation = go, slot 1 is lesson and slot 2 is go. Whatever
			// GetObject produces for go, cast to GameObject, becomes the new field value.
			Self(translator, L).ctrlTitleAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Asks for a UILabel. lesson.ctrlTitleLabelTitle = label replaces the stored reference; it
	/// does not change the old label's contents.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlTitleLabelTitle(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlTitleLabelTitle = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Asks for a GameObject; the counterpart of _g_get_ctrlInfoAnimation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoAnimation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Asks for a UISprite; assigning ctrlInfoLessonNum1 leaves ctrlInfoLessonNum2 untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoLessonNum1(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoLessonNum1 = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Asks for a UISprite for the second lesson-number field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoLessonNum2(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoLessonNum2 = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Asks for a UISprite. The three ExpNum setters are separate, so Lua updates them with three
	/// assignments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoExpNum1(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoExpNum1 = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ExpNum2 setter, converting slot 2 to UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoExpNum2(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoExpNum2 = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ExpNum3 setter, the last UISprite of that run.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoExpNum3(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoExpNum3 = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Asks for a GameObject, although the neighbouring ExpNum setters ask for UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoCtrlExpGauge(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoCtrlExpGauge = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Asks for a GameObject for the single tension animation field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoCtrlTensionAnimation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoCtrlTensionAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Gauge 01 animation; slot 2 is converted to GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoCtrlTensionGauge01Animation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoCtrlTensionGauge01Animation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Gauge 02 animation; slot 2 is converted to GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoCtrlTensionGauge02Animation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoCtrlTensionGauge02Animation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Gauge 03 animation; slot 2 is converted to GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoCtrlTensionGauge03Animation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoCtrlTensionGauge03Animation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Gauge 04 animation; the store touches only this one field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoCtrlTensionGauge04Animation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoCtrlTensionGauge04Animation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Gauge 05 animation, the last GameObject setter of the tension animation run.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoCtrlTensionGauge05Animation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoCtrlTensionGauge05Animation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Asks for a UISprite for tension gauge 01, unlike the Animation setters above, which ask for
	/// GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoCtrlTensionGauge01(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoCtrlTensionGauge01 = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Tension gauge 02, converted to UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoCtrlTensionGauge02(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoCtrlTensionGauge02 = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Tension gauge 03, converted to UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoCtrlTensionGauge03(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoCtrlTensionGauge03 = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Tension gauge 04, converted to UISprite; separate from the gauge 04 animation field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoCtrlTensionGauge04(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoCtrlTensionGauge04 = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Tension gauge 05, the last UISprite of the tension group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoCtrlTensionGauge05(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoCtrlTensionGauge05 = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Master gauge 01 animation, converted to GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoCtrlMasterGauge01Animation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoCtrlMasterGauge01Animation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Master gauge 01 also asks for a GameObject, where tension gauge 01 asks for a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoCtrlMasterGauge01(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoCtrlMasterGauge01 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Master gauge 02 animation, converted to GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoCtrlMasterGauge02Animation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoCtrlMasterGauge02Animation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Master gauge 02 plain field, converted to GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoCtrlMasterGauge02(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoCtrlMasterGauge02 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Master gauge 03 animation, converted to GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoCtrlMasterGauge03Animation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoCtrlMasterGauge03Animation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Master gauge 03 plain field, last of the master group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoCtrlMasterGauge03(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoCtrlMasterGauge03 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlInfoBtnAuto takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoBtnAuto(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoBtnAuto = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// The Base field of the auto pair, also a GameObject, set independently of ctrlInfoBtnAuto.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoBtnAutoBase(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoBtnAutoBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlInfoBtnMenu takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoBtnMenu(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoBtnMenu = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlInfoBtnMenuBase takes a GameObject like its pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlInfoBtnMenuBase(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlInfoBtnMenuBase = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlDrop takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlDrop(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlDrop = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlDropIcon takes a GameObject, not a sprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlDropIcon(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlDropIcon = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlPop takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlPop(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlPop = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlPopBase asks for a UISprite, unlike ctrlPop just above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlPopBase(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlPopBase = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlStartAnimation takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlStartAnimation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlStartAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlStartLabelTitle takes a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlStartLabelTitle(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlStartLabelTitle = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlStartLabelName takes a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlStartLabelName(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlStartLabelName = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// The fully qualified PrideRia.WidgetColorContainer is used both as the type asked of
	/// GetObject and as the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlStartBaseColor(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlStartBaseColor = (PrideRia.WidgetColorContainer)translator.GetObject(L, 2, typeof(PrideRia.WidgetColorContainer));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlCutinAnimation takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlCutinAnimation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlCutinAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlBallonAnimation takes a GameObject; the key keeps the member's spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlBallonAnimation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlBallonAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlBallonLabelText takes a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlBallonLabelText(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlBallonLabelText = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Asks for a PrideRia.UILabelColorContainer, the only setter using that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlBallonLabelTextColor(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlBallonLabelTextColor = (PrideRia.UILabelColorContainer)translator.GetObject(L, 2, typeof(PrideRia.UILabelColorContainer));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlBallonBaseColor asks for a UISprite, not a color container.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlBallonBaseColor(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlBallonBaseColor = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlMemoAnimation takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlMemoAnimation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlMemoAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlMemoTurnAnimation takes a GameObject, separate from ctrlMemoAnimation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlMemoTurnAnimation(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlMemoTurnAnimation = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// One of the two setters that ask for a UITexture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlMemoRaffiti(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlMemoRaffiti = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// The other UITexture setter, for ctrlMemoRaffiti2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlMemoRaffiti2(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlMemoRaffiti2 = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Memo label 01; the six memo label setters each ask for a UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlMemoLabelText01(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlMemoLabelText01 = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Memo label 02, converted to UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlMemoLabelText02(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlMemoLabelText02 = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Memo label 03, converted to UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlMemoLabelText03(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlMemoLabelText03 = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Memo label 04, converted to UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlMemoLabelText04(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlMemoLabelText04 = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Memo label 05, converted to UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlMemoLabelText05(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlMemoLabelText05 = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// Memo label 06, the last memo label setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlMemoLabelText06(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlMemoLabelText06 = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlMemoChgtxtBase asks for a UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlMemoChgtxtBase(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlMemoChgtxtBase = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlNumMaster, the head of its group, takes a GameObject; every ctrlNum setter from here on
	/// does the same.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlNumMaster(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlNumMaster = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlNumMaster1 is set on its own; assigning it leaves ctrlNumMaster untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlNumMaster1(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlNumMaster1 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlNumMaster2 takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlNumMaster2(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlNumMaster2 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlNumMaster3, the last of the master group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlNumMaster3(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlNumMaster3 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlNumRank, the head of the rank group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlNumRank(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlNumRank = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlNumRank1 takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlNumRank1(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlNumRank1 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlNumRank2 takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlNumRank2(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlNumRank2 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlNumRank3, the last of the rank group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlNumRank3(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlNumRank3 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlNumExp, the head of its group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlNumExp(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlNumExp = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlNumExp1 takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlNumExp1(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlNumExp1 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlNumExp2 takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlNumExp2(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlNumExp2 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlNumExp3, the last of that group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlNumExp3(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlNumExp3 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlNumLesson, the head of a two-field group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlNumLesson(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlNumLesson = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlNumLesson1 takes a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlNumLesson1(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Self(translator, L).ctrlNumLesson1 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		return 0;
	}

	/// <summary>
	/// ctrlNumLesson2, the last setter registered in __Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _s_set_ctrlNumLesson2(RealStatePtr L){
		try{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Same GameObject conversion as the other ctrlNum setters; nothing else on the object
			// changes.
			Self(translator, L).ctrlNumLesson2 = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
		}catch(System.Exception e){
			return Fail(L, e);
		}
		// Zero results, because a Lua assignment takes no value back.
		return 0;
	}
}

}
