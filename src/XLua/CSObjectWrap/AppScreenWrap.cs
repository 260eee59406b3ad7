/*
 * Exposes AppScreen's screen catalogue to Lua as a class table. The table holds four static lookup
 * functions, one field for each name/ID pair in Constants, and the AreaIds, ScreenIds and
 * SceneHeaders collections. __Register fills that table for one Lua state, and every registration
 * has to sit between BeginClassRegister and EndClassRegister because the -4 index refers to the
 * table Begin leaves on the stack. At call time Lua passes either a numeric screen ID or a
 * ScreenType: GetArea and GetHeader accept both, GetScreen reads an ID, and GetScene reads a
 * ScreenType. Results go back through the translator for the calling state, and C# exceptions
 * surface as Lua errors.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	/// <summary>
	/// 画面定義の Lua 登録
	/// </summary>
	public class AppScreenWrap
	{
		//-------------------------------------------------------------------------
		// 定数
		//-------------------------------------------------------------------------
		/// <summary>
		/// Lua へ公開するエリア ID と画面 ID
		/// </summary>
		private static readonly KeyValuePair<string, ulong>[] Constants = new KeyValuePair<string, ulong>[]
		{
			new KeyValuePair<string, ulong>("AreaId_None", 1UL),
			new KeyValuePair<string, ulong>("AreaId_Free", 2UL),
			new KeyValuePair<string, ulong>("AreaId_DownloadShort", 3UL),
			new KeyValuePair<string, ulong>("AreaId_DownloadLong", 4UL),
			new KeyValuePair<string, ulong>("AreaId_Title", 5UL),
			new KeyValuePair<string, ulong>("AreaId_Mypage", 6UL),
			new KeyValuePair<string, ulong>("AreaId_Story", 7UL),
			new KeyValuePair<string, ulong>("AreaId_Acting", 8UL),
			new KeyValuePair<string, ulong>("AreaId_Member", 9UL),
			new KeyValuePair<string, ulong>("AreaId_Scout", 10UL),
			new KeyValuePair<string, ulong>("AreaId_Friend", 11UL),
			new KeyValuePair<string, ulong>("AreaId_Arbeit", 12UL),
			new KeyValuePair<string, ulong>("AreaId_Menu", 13UL),

			new KeyValuePair<string, ulong>("ScreenId_None_Top", 1025UL),
			new KeyValuePair<string, ulong>("ScreenId_None_Debug", 2049UL),
			new KeyValuePair<string, ulong>("ScreenId_Free", 2UL),
			new KeyValuePair<string, ulong>("ScreenId_DownloadShort_Top", 1027UL),
			new KeyValuePair<string, ulong>("ScreenId_DownloadShort_Wait", 2051UL),
			new KeyValuePair<string, ulong>("ScreenId_DownloadLong", 4UL),
			new KeyValuePair<string, ulong>("ScreenId_Title_Top", 1029UL),
			new KeyValuePair<string, ulong>("ScreenId_Title_Migration", 11269UL),
			new KeyValuePair<string, ulong>("ScreenId_Title_CacheClear", 12293UL),
			new KeyValuePair<string, ulong>("ScreenId_Title_Twitter", 13317UL),
			new KeyValuePair<string, ulong>("ScreenId_Title_Support", 14341UL),
			new KeyValuePair<string, ulong>("ScreenId_Title_Movie_Top", 1063941UL),
			new KeyValuePair<string, ulong>("ScreenId_Title_Movie_Game", 11549701UL),
			new KeyValuePair<string, ulong>("ScreenId_Title_LoginBonus", 21509UL),
			new KeyValuePair<string, ulong>("ScreenId_Mypage_Top", 1030UL),
			new KeyValuePair<string, ulong>("ScreenId_Mypage_Friend_List", 1059846UL),
			new KeyValuePair<string, ulong>("ScreenId_Mypage_Friend_Search", 2108422UL),
			new KeyValuePair<string, ulong>("ScreenId_Mypage_Friend_Request", 3156998UL),
			new KeyValuePair<string, ulong>("ScreenId_Mypage_Friend_Approval", 4205574UL),
			new KeyValuePair<string, ulong>("ScreenId_Mypage_Friend_Chat", 5254150UL),
			new KeyValuePair<string, ulong>("ScreenId_Mypage_Mission_Daily", 1070086UL),
			new KeyValuePair<string, ulong>("ScreenId_Mypage_Mission_Weekly", 2118662UL),
			new KeyValuePair<string, ulong>("ScreenId_Mypage_Mission_Event", 3167238UL),
			new KeyValuePair<string, ulong>("ScreenId_Mypage_Mission_Rookie", 4215814UL),
			new KeyValuePair<string, ulong>("ScreenId_Mypage_Pressent_List", 1080326UL),
			new KeyValuePair<string, ulong>("ScreenId_Mypage_Pressent_History", 2128902UL),
			new KeyValuePair<string, ulong>("ScreenId_Mypage_EventTop", 41990UL),
			new KeyValuePair<string, ulong>("ScreenId_Mypage_EventRanking", 52230UL),
			new KeyValuePair<string, ulong>("ScreenId_Mypage_EventGacha", 62470UL),
			new KeyValuePair<string, ulong>("ScreenId_Story_Main_Top", 1049607UL),
			new KeyValuePair<string, ulong>("ScreenId_Story_Main_Story", 2098183UL),
			new KeyValuePair<string, ulong>("ScreenId_Story_BackStage_Top", 1050631UL),
			new KeyValuePair<string, ulong>("ScreenId_Story_BackStage_Story", 2099207UL),
			new KeyValuePair<string, ulong>("ScreenId_Story_Mini_Top", 1051655UL),
			new KeyValuePair<string, ulong>("ScreenId_Story_Mini_Story", 2100231UL),
			new KeyValuePair<string, ulong>("ScreenId_Story_CrossBackStage", 4103UL),
			new KeyValuePair<string, ulong>("ScreenId_Story_Event_Top", 1053703UL),
			new KeyValuePair<string, ulong>("ScreenId_Story_Event_Story", 2102279UL),
			new KeyValuePair<string, ulong>("ScreenId_Story_Game", 11271UL),
			new KeyValuePair<string, ulong>("ScreenId_Story_Movie_Top", 1070087UL),
			new KeyValuePair<string, ulong>("ScreenId_Story_Movie_Game", 11555847UL),
			new KeyValuePair<string, ulong>("ScreenId_Story_Staffroll", 31751UL),
			new KeyValuePair<string, ulong>("ScreenId_Acting_Main", 1032UL),
			new KeyValuePair<string, ulong>("ScreenId_Acting_Week", 2056UL),
			new KeyValuePair<string, ulong>("ScreenId_Acting_Event", 3080UL),
			new KeyValuePair<string, ulong>("ScreenId_Acting_Digest_Top", 1059848UL),
			new KeyValuePair<string, ulong>("ScreenId_Acting_Digest_Game", 11545608UL),
			new KeyValuePair<string, ulong>("ScreenId_Acting_Etude_Game", 1060872UL),
			new KeyValuePair<string, ulong>("ScreenId_Acting_Lesson_Top", 1070088UL),
			new KeyValuePair<string, ulong>("ScreenId_Acting_Lesson_Game", 11555848UL),
			new KeyValuePair<string, ulong>("ScreenId_Acting_Lesson_Story", 22041608UL),
			new KeyValuePair<string, ulong>("ScreenId_Acting_Performance_Top", 1080328UL),
			new KeyValuePair<string, ulong>("ScreenId_Acting_Performance_Game", 11566088UL),
			new KeyValuePair<string, ulong>("ScreenId_Member_Top", 1033UL),
			new KeyValuePair<string, ulong>("ScreenId_Member_Unit_Lesson", 1059849UL),
			new KeyValuePair<string, ulong>("ScreenId_Member_Unit_Digest", 11545609UL),
			new KeyValuePair<string, ulong>("ScreenId_Member_Unit_Battle", 22031369UL),
			new KeyValuePair<string, ulong>("ScreenId_Member_Unit_Fan", 32517129UL),
			new KeyValuePair<string, ulong>("ScreenId_Member_Practice", 21513UL),
			new KeyValuePair<string, ulong>("ScreenId_Member_Evolution", 31753UL),
			new KeyValuePair<string, ulong>("ScreenId_Member_Training", 41993UL),
			new KeyValuePair<string, ulong>("ScreenId_Member_Leave", 52233UL),
			new KeyValuePair<string, ulong>("ScreenId_Member_MemberList", 62473UL),
			new KeyValuePair<string, ulong>("ScreenId_Member_Viewer", 72713UL),
			new KeyValuePair<string, ulong>("ScreenId_Member_Game", 82953UL),
			new KeyValuePair<string, ulong>("ScreenId_Scout_StartDash", 1034UL),
			new KeyValuePair<string, ulong>("ScreenId_Scout_Premium", 2058UL),
			new KeyValuePair<string, ulong>("ScreenId_Scout_Event", 3082UL),
			new KeyValuePair<string, ulong>("ScreenId_Scout_Friend", 4106UL),
			new KeyValuePair<string, ulong>("ScreenId_Scout_Game", 11274UL),
			new KeyValuePair<string, ulong>("ScreenId_Arbeit_Top", 1036UL),
			new KeyValuePair<string, ulong>("ScreenId_Arbeit_Game", 11276UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Top", 1037UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Shop_Top", 1059853UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Shop_Buy", 2108429UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Shop_RecoveryLP", 3157005UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Shop_RecoverySP", 4205581UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Shop_Limit", 5254157UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Shop_Payment_Get", 1085287437UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Shop_Payment_Use", 2159029261UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Profile_User", 1070093UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Profile_State", 2118669UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Item_Consume", 1080333UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Item_Training", 2128909UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Item_Other", 3177485UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Degree", 41997UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_MemberAlbum", 52237UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_IllustAlbum", 62477UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Jukebox", 72717UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Support_Top", 1131533UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Support_ReadMe", 2180109UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Support_Policy", 3228685UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Support_Demand", 4277261UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Support_Contact", 5325837UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Option_Sound", 1141773UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Option_Environment", 11627533UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Option_Other", 22113293UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Help", 103437UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Migration_Backup", 1162253UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Migration_Code", 2210829UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_CacheClear", 123917UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Title", 134157UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Movie_Top", 1192973UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Movie_Game", 11678733UL),
			new KeyValuePair<string, ulong>("ScreenId_Menu_Exchange", 154637UL),
		};

		//-------------------------------------------------------------------------
		// メソッド
		//-------------------------------------------------------------------------

		/// <summary>
		/// 登録
		/// </summary>
		/// <param name="L">Lua ステート</param>
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(AppScreen);

			// AppScreen exposes nothing per instance, so the object side is registered empty, and
			// the constructor below always raises an error.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// The field count sizes the class table for the functions, constants and collections
			// registered below, so it belongs in step with the entries of Constants when that
			// table changes.
			Utils.BeginClassRegister(type, L, __CreateInstance, 126, 0, 0);
			// These four land in the class table, so Lua calls them with dot syntax, for example
			// AppScreen.GetScreen(id).
			Utils.RegisterFunc(L, -4, "GetScreen", _m_GetScreen_xlua_st_);
			Utils.RegisterFunc(L, -4, "GetArea", _m_GetArea_xlua_st_);
			Utils.RegisterFunc(L, -4, "GetHeader", _m_GetHeader_xlua_st_);
			Utils.RegisterFunc(L, -4, "GetScene", _m_GetScene_xlua_st_);

			// Each pair becomes a class-table field named by its key, so Lua reads, for example,
			// AppScreen.AreaId_Title. Values are ulong because some exceed the int range:
			// ScreenId_Menu_Shop_Payment_Use is 2159029261, which is above 2147483647.
			foreach (KeyValuePair<string, ulong> constant in Constants)
			{
				// ScreenId_Free and ScreenId_DownloadLong carry the same values as AreaId_Free and
				// AreaId_DownloadLong (2 and 4), so a value on its own does not say which group it
				// came from.
				Utils.RegisterObject(L, translator, -4, constant.Key, constant.Value);
			}

			// These collections come straight from AppScreen and are registered after the
			// constants, still ahead of EndClassRegister, which has to come last.
			Utils.RegisterObject(L, translator, -4, "AreaIds", AppScreen.AreaIds);
			Utils.RegisterObject(L, translator, -4, "ScreenIds", AppScreen.ScreenIds);
			Utils.RegisterObject(L, translator, -4, "SceneHeaders", AppScreen.SceneHeaders);
			Utils.EndClassRegister(type, L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int __CreateInstance(IntPtr L)
		{
			// Every call raises an error, so Lua cannot construct an AppScreen and uses only the
			// static members registered above.
			return LuaAPI.luaL_error(L, "AppScreen does not have a constructor!");
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_GetScreen_xlua_st_(IntPtr L)
		{
			try
			{
				// The translator is looked up from L on every call, so the same wrapper serves
				// whichever Lua state invoked it.
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The first argument is read directly as an unsigned 64-bit screen ID with no type
				// or count check; the ScreenType that AppScreen.GetScreen returns for it is then
				// pushed.
				ulong screenId = LuaAPI.lua_touint64(L, 1);

				AppScreen.ScreenType screen = AppScreen.GetScreen(screenId);
				translator.Push(L, screen);
				return 1;
			}
			catch (Exception e)
			{
				// Any exception from the conversion or the lookup becomes a Lua error whose
				// message is the prefix followed by the exception text.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_GetArea_xlua_st_(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// GetArea is overloaded on the kind of its argument, so the argument count and the
				// Lua type together choose the overload; exactly one argument is required.
				int argCount = LuaAPI.lua_gettop(L);

				// 画面ID指定
				if (argCount == 1 && (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isuint64(L, 1)))
				{
					// This branch is tested before the ScreenType check and accepts both plain
					// numbers and uint64 values, so the ID constants registered above always take
					// the screen-ID overload.
					ulong screenId = LuaAPI.lua_touint64(L, 1);
					translator.Push(L, AppScreen.GetArea(screenId));
					return 1;
				}

				// 画面種別指定
				if (argCount == 1 && translator.Assignable<AppScreen.ScreenType>(L, 1))
				{
					// This branch is reached only when the argument is not numeric but the
					// translator can convert it to ScreenType, such as a value returned by
					// GetScreen.
					AppScreen.ScreenType screen;
					translator.Get(L, 1, out screen);
					translator.Push(L, AppScreen.GetArea(screen));
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			// Execution lands here for zero or several arguments, or for one that is neither
			// numeric nor a ScreenType. Exceptions thrown inside AppScreen are reported by the
			// catch above instead.
			return LuaAPI.luaL_error(L, "invalid arguments to AppScreen.GetArea!");
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_GetHeader_xlua_st_(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// GetHeader uses the same dispatch as GetArea: the numeric screen ID is tried
				// first, then ScreenType, and anything else gets the invalid-arguments error.
				int argCount = LuaAPI.lua_gettop(L);

				// 画面ID指定
				if (argCount == 1 && (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isuint64(L, 1)))
				{
					ulong screenId = LuaAPI.lua_touint64(L, 1);
					// The header for the ID is pushed through the translator with the type
					// AppScreen.GetHeader returns, so Lua sees whatever representation the
					// translator uses for that type.
					translator.Push(L, AppScreen.GetHeader(screenId));
					return 1;
				}

				// 画面種別指定
				if (argCount == 1 && translator.Assignable<AppScreen.ScreenType>(L, 1))
				{
					AppScreen.ScreenType screen;
					translator.Get(L, 1, out screen);
					// This mirrors the ID branch, so both overloads hand Lua the same kind of
					// header value.
					translator.Push(L, AppScreen.GetHeader(screen));
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to AppScreen.GetHeader!");
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_GetScene_xlua_st_(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AppScreen.ScreenType screen;
				// Unlike GetArea and GetHeader, GetScene reads only index 1 as a ScreenType and
				// does not check the argument count, so extra arguments are ignored.
				translator.Get(L, 1, out screen);

				// The result is an AppSceneType.SceneType, the same type
				// AppSceneType.AddCompomentScene takes, so Lua can pass it straight into that
				// binding.
				AppSceneType.SceneType scene = AppScreen.GetScene(screen);
				translator.Push(L, scene);
				return 1;
			}
			catch (Exception e)
			{
				// A failed conversion or an exception from GetScene is reported the same way as in
				// the other lookups.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}
	}
}
