/*
 * Exposes creation of a DataStore and its SetUserData, MergeUserData and MergeMasterData calls to
 * Lua as xLua callbacks that receive a raw Lua state pointer. Each callback looks up the
 * ObjectTranslator for that state. The constructor pushes a new store. The others read the
 * DataStore at stack index 1, convert the argument at index 2 to a C# type and forward it.
 * Overloaded calls are resolved at run time by checking the argument count and then testing
 * candidate types in a fixed order, where the first assignable type wins. A C# exception, a wrong
 * argument count or an argument matching no candidate all become Lua errors with a message, so Lua
 * callers see them as ordinary errors.
 */
using System;
using Comm;
using LuaAPI = XLua.LuaDLL.Lua;
using User = Comm.Core.Api.GenericObjects.User;
using Api = Comm.Core.Api;

namespace XLua.CSObjectWrap
{
	/// <summary>
	/// DataStore の Lua ラッパー.
	/// </summary>
	public partial class CommDataStoreWrap
	{
		#region コンストラクタ.
		/// <summary>
		/// Creates a DataStore for Lua. Construction runs only when the Lua stack holds exactly one
		/// value, so a call with any extra argument skips it and reaches the invalid-arguments
		/// error at the end. The new object is pushed through the translator for this state, and
		/// returning 1 tells Lua that one result is on the stack.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(IntPtr L)
		{
			// Exceptions from finding the translator or running the DataStore constructor are
			// caught here, so they do not escape this native callback. They are turned into a Lua
			// error whose message carries the exception text.
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if (LuaAPI.lua_gettop(L) == 1)
				{
					DataStore created = new DataStore();
					translator.Push(L, created);
					return 1;
				}
			}
			catch (Exception e)
			{
				// luaL_error raises the Lua error instead of returning normally; the return only
				// satisfies the lua_CSFunction signature.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			// Reached only when the stack does not hold exactly one value, for example two values
			// when Lua passed an argument to the constructor.
			return LuaAPI.luaL_error(L, "invalid arguments to Comm.DataStore constructor!");
		}
		#endregion

		#region ユーザーデータ.
		/// <summary>
		/// Replaces the store's user data with one UserObject. Index 1 must hold the DataStore and
		/// index 2 the UserObject. No argument count is checked, so any values past index 2 are
		/// ignored. If index 1 holds something other than a DataStore, the cast fails and the catch
		/// reports it as a Lua error. Returns 0 because nothing is pushed back to Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _m_SetUserData(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DataStore store = (DataStore)translator.FastGetCSObj(L, 1);
				User.UserObject userObj = (User.UserObject)translator.GetObject(L, 2, typeof(User.UserObject));
				store.SetUserData(userObj);
				return 0;
			}
			catch (Exception e)
			{
				// Cast, conversion and SetUserData failures all end here as a Lua error.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		/// <summary>
		/// Routes Lua's MergeUserData to one of the DataStore overloads, chosen by the runtime type
		/// of its single argument. Every branch converts the argument with GetObject to exactly the
		/// type its Assignable check named, so the cast that follows matches that check. Every
		/// branch returns 0 because the merge pushes no result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _m_MergeUserData(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The receiver is read and cast before any argument is checked. A wrong receiver
				// therefore fails here even when the arguments are also wrong, and the exception
				// reaches the catch.
				DataStore store = (DataStore)translator.FastGetCSObj(L, 1);
				int argCount = LuaAPI.lua_gettop(L);
				// oneArg is true when the stack holds the receiver plus exactly one argument, for
				// example gettop 2 for store:MergeUserData(x). Each test below checks oneArg
				// before Assignable. With any other count, no type test runs and control falls
				// through to the invalid-arguments error.
				bool oneArg = argCount == 2;

				// Candidates are tried top to bottom, and the first type Assignable accepts wins.
				// A value that passes several checks goes to the earliest one, so reordering these
				// blocks can change which overload runs.
				if (oneArg && translator.Assignable<User.UserObject>(L, 2))
				{
					store.MergeUserData((User.UserObject)translator.GetObject(L, 2, typeof(User.UserObject)));
					return 0;
				}
				if (oneArg && translator.Assignable<Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(L, 2))
				{
					store.MergeUserData((Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject)translator.GetObject(L, 2, typeof(Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject)));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UStatus.UStatusObject>(L, 2))
				{
					store.MergeUserData((User.UStatus.UStatusObject)translator.GetObject(L, 2, typeof(User.UStatus.UStatusObject)));
					return 0;
				}
				// From here most candidates are arrays of per-kind records. A few are single
				// objects, for example UContinueObject, UMypageAnnounceObject and UOptionObject.
				// Array and element types are distinct, so each needs its own check and overload.
				if (oneArg && translator.Assignable<User.UStoryEpisode.UStoryEpisodeObject[]>(L, 2))
				{
					store.MergeUserData((User.UStoryEpisode.UStoryEpisodeObject[])translator.GetObject(L, 2, typeof(User.UStoryEpisode.UStoryEpisodeObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject[]>(L, 2))
				{
					store.MergeUserData((User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject[])translator.GetObject(L, 2, typeof(User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UStoryCrossBackstage.UStoryCrossBackstageObject[]>(L, 2))
				{
					store.MergeUserData((User.UStoryCrossBackstage.UStoryCrossBackstageObject[])translator.GetObject(L, 2, typeof(User.UStoryCrossBackstage.UStoryCrossBackstageObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject[]>(L, 2))
				{
					store.MergeUserData((User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject[])translator.GetObject(L, 2, typeof(User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UChara.UCharaObject[]>(L, 2))
				{
					store.MergeUserData((User.UChara.UCharaObject[])translator.GetObject(L, 2, typeof(User.UChara.UCharaObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UCard.UCardObject[]>(L, 2))
				{
					store.MergeUserData((User.UCard.UCardObject[])translator.GetObject(L, 2, typeof(User.UCard.UCardObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UCardIntimacy.UCardIntimacyObject[]>(L, 2))
				{
					store.MergeUserData((User.UCardIntimacy.UCardIntimacyObject[])translator.GetObject(L, 2, typeof(User.UCardIntimacy.UCardIntimacyObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UCardAlbum.UCardAlbumObject[]>(L, 2))
				{
					store.MergeUserData((User.UCardAlbum.UCardAlbumObject[])translator.GetObject(L, 2, typeof(User.UCardAlbum.UCardAlbumObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UDeckLesson.UDeckLessonObject[]>(L, 2))
				{
					store.MergeUserData((User.UDeckLesson.UDeckLessonObject[])translator.GetObject(L, 2, typeof(User.UDeckLesson.UDeckLessonObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UDeckPerformance.UDeckPerformanceObject[]>(L, 2))
				{
					store.MergeUserData((User.UDeckPerformance.UDeckPerformanceObject[])translator.GetObject(L, 2, typeof(User.UDeckPerformance.UDeckPerformanceObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UDeckBattle.UDeckBattleObject[]>(L, 2))
				{
					store.MergeUserData((User.UDeckBattle.UDeckBattleObject[])translator.GetObject(L, 2, typeof(User.UDeckBattle.UDeckBattleObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UDeckFavorite.UDeckFavoriteObject[]>(L, 2))
				{
					store.MergeUserData((User.UDeckFavorite.UDeckFavoriteObject[])translator.GetObject(L, 2, typeof(User.UDeckFavorite.UDeckFavoriteObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UDeckWorkspot.UDeckWorkspotObject[]>(L, 2))
				{
					store.MergeUserData((User.UDeckWorkspot.UDeckWorkspotObject[])translator.GetObject(L, 2, typeof(User.UDeckWorkspot.UDeckWorkspotObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UDeckTheater.UDeckTheaterObject[]>(L, 2))
				{
					store.MergeUserData((User.UDeckTheater.UDeckTheaterObject[])translator.GetObject(L, 2, typeof(User.UDeckTheater.UDeckTheaterObject[])));
					return 0;
				}
				// One of the single-object candidates placed among the array types; its position
				// matters only if a value also satisfies an earlier check.
				if (oneArg && translator.Assignable<User.UContinue.UContinueObject>(L, 2))
				{
					store.MergeUserData((User.UContinue.UContinueObject)translator.GetObject(L, 2, typeof(User.UContinue.UContinueObject)));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UProgram.UProgramObject[]>(L, 2))
				{
					store.MergeUserData((User.UProgram.UProgramObject[])translator.GetObject(L, 2, typeof(User.UProgram.UProgramObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UProgramLesson.UProgramLessonObject[]>(L, 2))
				{
					store.MergeUserData((User.UProgramLesson.UProgramLessonObject[])translator.GetObject(L, 2, typeof(User.UProgramLesson.UProgramLessonObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UProgramPerformance.UProgramPerformanceObject[]>(L, 2))
				{
					store.MergeUserData((User.UProgramPerformance.UProgramPerformanceObject[])translator.GetObject(L, 2, typeof(User.UProgramPerformance.UProgramPerformanceObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UWorkspot.UWorkspotObject[]>(L, 2))
				{
					store.MergeUserData((User.UWorkspot.UWorkspotObject[])translator.GetObject(L, 2, typeof(User.UWorkspot.UWorkspotObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UWorkspotChara.UWorkspotCharaObject[]>(L, 2))
				{
					store.MergeUserData((User.UWorkspotChara.UWorkspotCharaObject[])translator.GetObject(L, 2, typeof(User.UWorkspotChara.UWorkspotCharaObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UItem.UItemObject[]>(L, 2))
				{
					store.MergeUserData((User.UItem.UItemObject[])translator.GetObject(L, 2, typeof(User.UItem.UItemObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UTitle.UTitleObject[]>(L, 2))
				{
					store.MergeUserData((User.UTitle.UTitleObject[])translator.GetObject(L, 2, typeof(User.UTitle.UTitleObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UMusic.UMusicObject[]>(L, 2))
				{
					store.MergeUserData((User.UMusic.UMusicObject[])translator.GetObject(L, 2, typeof(User.UMusic.UMusicObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UTaskRookie.UTaskRookieObject[]>(L, 2))
				{
					store.MergeUserData((User.UTaskRookie.UTaskRookieObject[])translator.GetObject(L, 2, typeof(User.UTaskRookie.UTaskRookieObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UTaskDaily.UTaskDailyObject[]>(L, 2))
				{
					store.MergeUserData((User.UTaskDaily.UTaskDailyObject[])translator.GetObject(L, 2, typeof(User.UTaskDaily.UTaskDailyObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UTaskWeekly.UTaskWeeklyObject[]>(L, 2))
				{
					store.MergeUserData((User.UTaskWeekly.UTaskWeeklyObject[])translator.GetObject(L, 2, typeof(User.UTaskWeekly.UTaskWeeklyObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UTaskLimited.UTaskLimitedObject[]>(L, 2))
				{
					store.MergeUserData((User.UTaskLimited.UTaskLimitedObject[])translator.GetObject(L, 2, typeof(User.UTaskLimited.UTaskLimitedObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UMypageAnnounce.UMypageAnnounceObject>(L, 2))
				{
					store.MergeUserData((User.UMypageAnnounce.UMypageAnnounceObject)translator.GetObject(L, 2, typeof(User.UMypageAnnounce.UMypageAnnounceObject)));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UIllustAlbum.UIllustAlbumObject[]>(L, 2))
				{
					store.MergeUserData((User.UIllustAlbum.UIllustAlbumObject[])translator.GetObject(L, 2, typeof(User.UIllustAlbum.UIllustAlbumObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UScoutLimited.UScoutLimitedObject[]>(L, 2))
				{
					store.MergeUserData((User.UScoutLimited.UScoutLimitedObject[])translator.GetObject(L, 2, typeof(User.UScoutLimited.UScoutLimitedObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UScoutHistory.UScoutHistoryObject[]>(L, 2))
				{
					store.MergeUserData((User.UScoutHistory.UScoutHistoryObject[])translator.GetObject(L, 2, typeof(User.UScoutHistory.UScoutHistoryObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UBox.UBoxObject[]>(L, 2))
				{
					store.MergeUserData((User.UBox.UBoxObject[])translator.GetObject(L, 2, typeof(User.UBox.UBoxObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UBoxHistory.UBoxHistoryObject[]>(L, 2))
				{
					store.MergeUserData((User.UBoxHistory.UBoxHistoryObject[])translator.GetObject(L, 2, typeof(User.UBoxHistory.UBoxHistoryObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UProductBonus.UProductBonusObject[]>(L, 2))
				{
					store.MergeUserData((User.UProductBonus.UProductBonusObject[])translator.GetObject(L, 2, typeof(User.UProductBonus.UProductBonusObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UProduct.UProductObject[]>(L, 2))
				{
					store.MergeUserData((User.UProduct.UProductObject[])translator.GetObject(L, 2, typeof(User.UProduct.UProductObject[])));
					return 0;
				}
				// These candidates are UserObject types nested under specific API responses: title
				// equipment, player update, transfer change, SNS change, SNS cancel, tutorial
				// progress and main story. They are separate types from the generic
				// User.UserObject tested first, and each goes to its own MergeUserData overload.
				if (oneArg && translator.Assignable<Api.Title.Equipment.Response.User.UserObject>(L, 2))
				{
					store.MergeUserData((Api.Title.Equipment.Response.User.UserObject)translator.GetObject(L, 2, typeof(Api.Title.Equipment.Response.User.UserObject)));
					return 0;
				}
				if (oneArg && translator.Assignable<Api.Player.Update.Response.User.UserObject>(L, 2))
				{
					store.MergeUserData((Api.Player.Update.Response.User.UserObject)translator.GetObject(L, 2, typeof(Api.Player.Update.Response.User.UserObject)));
					return 0;
				}
				if (oneArg && translator.Assignable<Api.Transfer.Change.Response.User.UserObject>(L, 2))
				{
					store.MergeUserData((Api.Transfer.Change.Response.User.UserObject)translator.GetObject(L, 2, typeof(Api.Transfer.Change.Response.User.UserObject)));
					return 0;
				}
				if (oneArg && translator.Assignable<Api.Transfer.Snschange.Response.User.UserObject>(L, 2))
				{
					store.MergeUserData((Api.Transfer.Snschange.Response.User.UserObject)translator.GetObject(L, 2, typeof(Api.Transfer.Snschange.Response.User.UserObject)));
					return 0;
				}
				if (oneArg && translator.Assignable<Api.Transfer.Snscancel.Response.User.UserObject>(L, 2))
				{
					store.MergeUserData((Api.Transfer.Snscancel.Response.User.UserObject)translator.GetObject(L, 2, typeof(Api.Transfer.Snscancel.Response.User.UserObject)));
					return 0;
				}
				if (oneArg && translator.Assignable<Api.Tutorial.Progress.Response.User.UserObject>(L, 2))
				{
					store.MergeUserData((Api.Tutorial.Progress.Response.User.UserObject)translator.GetObject(L, 2, typeof(Api.Tutorial.Progress.Response.User.UserObject)));
					return 0;
				}
				if (oneArg && translator.Assignable<Api.Story.Main.Response.User.UserObject>(L, 2))
				{
					store.MergeUserData((Api.Story.Main.Response.User.UserObject)translator.GetObject(L, 2, typeof(Api.Story.Main.Response.User.UserObject)));
					return 0;
				}
				// Event, etude, exchange, option and material candidates come after the response
				// types and follow the same first-match rule.
				if (oneArg && translator.Assignable<User.UEvent.UEventObject[]>(L, 2))
				{
					store.MergeUserData((User.UEvent.UEventObject[])translator.GetObject(L, 2, typeof(User.UEvent.UEventObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UStoryEventEpisode.UStoryEventEpisodeObject[]>(L, 2))
				{
					store.MergeUserData((User.UStoryEventEpisode.UStoryEventEpisodeObject[])translator.GetObject(L, 2, typeof(User.UStoryEventEpisode.UStoryEventEpisodeObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UProgramEtude.UProgramEtudeObject[]>(L, 2))
				{
					store.MergeUserData((User.UProgramEtude.UProgramEtudeObject[])translator.GetObject(L, 2, typeof(User.UProgramEtude.UProgramEtudeObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UEventKameponSheet.UEventKameponSheetObject[]>(L, 2))
				{
					store.MergeUserData((User.UEventKameponSheet.UEventKameponSheetObject[])translator.GetObject(L, 2, typeof(User.UEventKameponSheet.UEventKameponSheetObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UExchange.UExchangeObject[]>(L, 2))
				{
					store.MergeUserData((User.UExchange.UExchangeObject[])translator.GetObject(L, 2, typeof(User.UExchange.UExchangeObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UOption.UOptionObject>(L, 2))
				{
					store.MergeUserData((User.UOption.UOptionObject)translator.GetObject(L, 2, typeof(User.UOption.UOptionObject)));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UCardMaterial.UCardMaterialObject[]>(L, 2))
				{
					store.MergeUserData((User.UCardMaterial.UCardMaterialObject[])translator.GetObject(L, 2, typeof(User.UCardMaterial.UCardMaterialObject[])));
					return 0;
				}
				if (oneArg && translator.Assignable<User.UEventKamepon.UEventKameponObject[]>(L, 2))
				{
					store.MergeUserData((User.UEventKamepon.UEventKameponObject[])translator.GetObject(L, 2, typeof(User.UEventKamepon.UEventKameponObject[])));
					return 0;
				}
			}
			catch (Exception e)
			{
				// Conversion errors and exceptions thrown inside any MergeUserData overload all
				// end here as a Lua error carrying the exception text.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			// Reached when oneArg is false, for example a call with two arguments giving gettop 3.
			// Also reached when the single argument passed none of the candidate checks.
			return LuaAPI.luaL_error(L, "invalid arguments to Comm.DataStore.MergeUserData!");
		}
		#endregion

		#region マスターデータ
		/// <summary>
		/// Uses the same dispatch pattern as MergeUserData, with two candidates: the generic master
		/// object first, then the master object from the Info.Low response. An argument accepted by
		/// both goes to the generic overload because it is tested first.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _m_MergeMasterData(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// As in MergeUserData, the receiver cast happens before argument checks, so a
				// non-DataStore receiver is reported through the catch.
				DataStore store = (DataStore)translator.FastGetCSObj(L, 1);
				int argCount = LuaAPI.lua_gettop(L);
				// oneArg needs exactly the receiver plus one argument. Otherwise neither candidate
				// is tested and the call ends in the invalid-arguments error.
				bool oneArg = argCount == 2;

				if (oneArg && translator.Assignable<Api.GenericObjects.Master.MasterObject>(L, 2))
				{
					store.MergeMasterData((Api.GenericObjects.Master.MasterObject)translator.GetObject(L, 2, typeof(Api.GenericObjects.Master.MasterObject)));
					return 0;
				}
				if (oneArg && translator.Assignable<Api.Info.Low.Response.Master.MasterObject>(L, 2))
				{
					store.MergeMasterData((Api.Info.Low.Response.Master.MasterObject)translator.GetObject(L, 2, typeof(Api.Info.Low.Response.Master.MasterObject)));
					return 0;
				}
			}
			catch (Exception e)
			{
				// Exceptions from converting the argument or from either MergeMasterData overload
				// are turned into a Lua error here.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			// Reached on a wrong argument count or when the argument matches neither master object
			// type.
			return LuaAPI.luaL_error(L, "invalid arguments to Comm.DataStore.MergeMasterData!");
		}
		#endregion
	}
}
