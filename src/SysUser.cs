/*
 * Static read-only helpers over the current user data snapshot held by ApiCommManager's
 * DataStoreReader, often joined with SysMaster records. Screens use them to look up owned
 * products, cards, programs, tasks, items, decks and event data, to derive counts, ranks and gauge
 * values, and to set a few UISprite gauges and marks. Every accessor goes through Instance, which
 * rereads the data store on each call, so results follow whatever snapshot was loaded last. Most
 * lookups return null for missing data, while the card-list builders return empty lists. Several
 * lookups sort the shared user arrays in place by id before searching, so array order changes as a
 * side effect. Time checks compare AppUser.Date with strings parsed by SysRequest.StringToDate.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.User.UProduct;
using Comm.Core.Api.GenericObjects.User.UProductBonus;
using Comm.Core.Api.GenericObjects.User.UCard;
using Comm.Core.Api.GenericObjects.User.UCardAlbum;
using Comm.Core.Api.GenericObjects.User.UCardIntimacy;
using Comm.Core.Api.GenericObjects.User.UProgram;
using Comm.Core.Api.GenericObjects.User.UProgramPerformance;
using Comm.Core.Api.GenericObjects.User.UProgramEtude;
using Comm.Core.Api.GenericObjects.User.UItem;
using Comm.Core.Api.GenericObjects.User.UDeckLesson;
using Comm.Core.Api.GenericObjects.User.UDeckPerformance;
using Comm.Core.Api.GenericObjects.User.UDeckWorkspot;
using Comm.Core.Api.GenericObjects.User.UDeckTheater;
using Comm.Core.Api.GenericObjects.User.UDeckFavorite;
using Comm.Core.Api.GenericObjects.User.UProgramLesson;
using Comm.Core.Api.GenericObjects.User.UTaskRookie;
using Comm.Core.Api.GenericObjects.User.UTaskDaily;
using Comm.Core.Api.GenericObjects.User.UTaskWeekly;
using Comm.Core.Api.GenericObjects.User.UTaskLimited;
using Comm.Core.Api.GenericObjects.User.UTitle;
using Comm.Core.Api.GenericObjects.User.UExchange;
using Comm.Core.Api.GenericObjects.User.UEvent;
using Comm.Core.Api.GenericObjects.User.UEventKamepon;
using Comm.Core.Api.GenericObjects.User.UEventKameponSheet;

public static class SysUser
{

	
	public static Comm.Core.Api.GenericObjects.User.UserObject Instance
	{
		get
		{
			// Reads userData from the DataStoreReader on every access and caches nothing, so a
			// reload of the data store is seen by the next call of any member here.
			return Comm.ApiCommManager.Instance.DataStoreReader.userData;
		}
	}

	private static Comm.Core.Api.GenericObjects.User.UserObject User
	{
		get
		{
			return Instance;
		}
	}

	private static Comm.Core.Api.GenericObjects.Master.MasterObject Master
	{
		get
		{
			return SysMaster.Instance;
		}
	}

	/// <summary>
	/// チュートリアルをすべてクリアしているかどうか
	/// </summary>
	public static bool TutorialClear
	{
		get
		{
			// Only a flag value of exactly 1 counts as cleared; 0 or any other value reads as not
			// cleared.
			return Instance.main_tutorial_clear_flag == 1;
		}
	}

	/// <summary>
	/// チュートリアルを取得する
	/// </summary>
	public static int GetMainTutorialID
	{
		get
		{
			return Instance.main_tutorial_id;
		}
	}

	/// <summary>
	/// 課金情報を取得する
	/// </summary>
	/// <returns>課金情報</returns>
    /// <param name="product_id">Product identifier.</param>
	public static Comm.Core.Api.GenericObjects.User.UProduct.UProductObject GetProductObject(int product_id)
	{
		// A null array and an empty array both mean there are no purchase records, so null is
		// returned before anything is sorted.
		if (User.u_product == null || User.u_product.Length <= 0) {
			// 未課金ユーザー
			return null;
		}

		//商品リストをIDでソートする
		Array.Sort(User.u_product, delegate (UProductObject a, UProductObject b) 
			{
				// Orders by ascending product_id. Array.Sort rewrites User.u_product in place, so
				// any other code holding this array sees the new order after this call.
				return a.product_id - b.product_id;
			});

		UProductObject[] uProductArray = User.u_product;
		int imax = User.u_product.Length;
		// Linear scan that returns the first entry whose product_id matches, or null when none
		// does; the preceding sort does not change which ids are found.
		for (int i = 0; i < imax; i++) {
			UProductObject uProduct = uProductArray[i];
			if (uProduct.product_id == product_id){
				return uProduct;
			}
		}
		return null;
	}

	/// <summary>
	/// 課金ボーナス情報を取得する
	/// </summary>
	/// <returns>課金ボーナス情報</returns>
	/// <param name="product_id">Product identifier.</param>
	public static Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject GetProductBonusObject(int product_id)
	{
		// No bonus records, whether the array is null or empty, yields null.
		if (User.u_product_bonus == null || User.u_product_bonus.Length <= 0) {
			return null;
		}

		//商品ボーナスリストをIDでソートする
		Array.Sort(User.u_product_bonus, delegate (UProductBonusObject a, UProductBonusObject b) 
			{
				// Sorts the shared bonus array in place by product_id on every call.
				return a.product_id - b.product_id;
			});

		UProductBonusObject[] uProductBonusArray = User.u_product_bonus;
		int imax = User.u_product_bonus.Length;
		// Returns the first bonus entry with a matching product_id, or null.
		for (int i = 0; i < imax; i++) 
		{
			UProductBonusObject uProductBonus = uProductBonusArray [i];
			if (uProductBonus.product_id == product_id) 
			{
				return uProductBonus;
			}
		}
		return null;
	}

	/// <summary>
	/// カード情報を取得する
	/// </summary>
	/// <returns>カード情報</returns>
	/// <param name="cardNumber">Card number.</param>
	public static UCardObject GetCardObject(long cardNumber)
	{
		// A null or empty card array yields null. Otherwise Sys.GetBinarySearch receives the array
		// length, an accessor by index and card_no as the key rather than the array itself, so the
		// key here is the owned card number, not the card id.
		if (User.u_card == null || User.u_card.Length <= 0) {
			// カードなし
			return null;
		}

		// カードをカード番号でバイナリサーチ
		return Sys.GetBinarySearch<UCardObject>(
			cardNumber,
			User.u_card.Length,
			index => User.u_card[index],
			obj => obj.card_no
		);
	}

	/// <summary>
	/// カードIdの情報を持っているかどうかを返す
	/// </summary>
	/// <returns><c>true</c> if this instance have card object the specified cardId; otherwise, <c>false</c>.</returns>
	/// <param name="cardId">Card identifier.</param>
	public static bool HaveCardObject(int cardId)
	{
		// Matches on card_id rather than card_no and scans linearly, returning true as soon as any
		// owned card has that card_id; no cards at all gives false.
		if (User.u_card == null || User.u_card.Length <= 0) {
			// カードなし
			return false;
		}

		int imax = User.u_card.Length;
		for (int i = 0; i < imax; i++) {
			if (User.u_card [i].card_id == cardId)
				return true;
		}
		return false;
	}

	/// <summary>
	/// カードアルバム情報を取得する
	/// </summary>
	/// <returns>カード情報</returns>
    /// <param name="card_id">Card identifier.</param>
	public static UCardAlbumObject GetCardAlbumObject(int card_id)
	{
		// Album records are keyed by card_id, so pass the card id here, not an owned card number.
		if (User.u_card_album == null || User.u_card_album.Length <= 0) {
			// カードアルバムなし
			return null;
		}

		// カードアルバムをカードIDでバイナリサーチ
		return Sys.GetBinarySearch<UCardAlbumObject>(
			card_id,
			User.u_card_album.Length,
			index => User.u_card_album[index],
			obj => obj.card_id
		);
	}

	/// <summary>
	/// カード親愛度情報を取得（担当の親愛度情報）
	/// bloom_group_idを指定して取得すること
	/// </summary>
	/// <returns>カード親愛度情報</returns>
	/// <param name="bloom_group_id">bloom_id</param>
	public static UCardIntimacyObject GetUCardIntimacyObject(int bloom_group_id)
	{
		// Intimacy records are keyed by bloom_group_id, so callers holding a card must first get
		// the bloom group from its master card, as GetIntimacy does.
		if (User.u_card_intimacy == null || User.u_card_intimacy.Length <= 0) {
			// カード親愛度なし
			return null;
		}

		// カード親愛度をbloom_group_idでバイナリサーチ
		return Sys.GetBinarySearch<UCardIntimacyObject>(
			bloom_group_id,
			User.u_card_intimacy.Length,
			index => User.u_card_intimacy[index],
			obj => obj.bloom_group_id
		);
	}

	/// <summary>
	/// 番組情報を取得する
	/// </summary>
	/// <returns>番組情報</returns>
    /// <param name="program_id">Program identifier.</param>
	public static UProgramObject GetProgramObject(int program_id)
	{
		// Null for no programs; otherwise the search is keyed on program_id.
		if (User.u_program == null || User.u_program.Length <= 0) {
			return null;
		}
		return Sys.GetBinarySearch<UProgramObject>(
			program_id,
			User.u_program.Length,
			index => User.u_program[index],
			obj => obj.program_id
		);
	}

	/// <summary>
	/// ライブ番組情報を取得する
	/// </summary>
    /// <returns>ライブ番組情報</returns>
    /// <param name="program_id">Program identifier.</param>
	public static UProgramPerformanceObject GetProgramPerformanceObject(int program_id, int performance_id)
	{
		// A null array returns null; an empty one falls through the loop to null. Both program_id
		// and performance_id must match, and the first such entry in array order wins.
		UProgramPerformanceObject[] programPerformanceArray = User.u_program_performance;
		if (programPerformanceArray == null) 
		{
			// user_program_performanceは最初はnullです
			return null;
		}
		int imax = programPerformanceArray.Length;
		for (int i = 0; i < imax; i++) 
		{
			UProgramPerformanceObject programPerformance = programPerformanceArray [i];
			if (programPerformance.program_id == program_id && programPerformance.performance_id == performance_id) 
			{
				return programPerformance;
			}
		}
		return null;
	}

	/// <summary>
	/// 実施形態区分が通常のライブ番組情報を取得する
	/// </summary>
	/// <returns>ライブ番組情報</returns>
	/// <param name="program_id">Program identifier.</param>
	public static UProgramPerformanceObject GetProgramPerformanceObjectNormal(int program_id)
	{
		// Same null handling as GetProgramPerformanceObject, but only program_id is matched and
		// the master performance decides which entry is returned.
		UProgramPerformanceObject[] programPerformanceArray = User.u_program_performance;
		if (programPerformanceArray == null) 
		{
			// user_program_performanceは最初はnullです
			return null;
		}
		int imax = programPerformanceArray.Length;
		for (int i = 0; i < imax; i++) 
		{
			UProgramPerformanceObject programPerformance = programPerformanceArray [i];
			if (programPerformance.program_id == program_id)
			{
				// SysMaster must return a record for every matching user entry, since its
				// performance_type is read directly; the first user entry of this program whose
				// master performance_type is 1 is returned.
				Comm.Core.Api.GenericObjects.Master.MProgramPerformance.MProgramPerformanceObject mPerformance = SysMaster.GetProgramPerformanceObject(programPerformance.program_id, programPerformance.performance_id);
				if (mPerformance.performance_type == 1) {
					return programPerformance;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// チャレンジの画面上に表示されている実施形態区分がライブのライブ番組情報を取得する
	/// </summary>
	/// <returns>ライブ番組情報</returns>
	/// <param name="program_id">Program identifier.</param>
	public static int Get_currentOpen_id(int program_id)
	{
		// The result stays 0 when no branch finds a current entry or when program_type is none of
		// the handled values.
		int String_id = 0;
		// The master program must exist for program_id; its program_type chooses which user table
		// supplies the id.
		Comm.Core.Api.GenericObjects.Master.MProgram.MProgramObject mProgram = SysMaster.GetProgramObject(program_id);
		if (mProgram.program_type == 1 || mProgram.program_type == 2) {
			var list = SysMaster.GetProgramPerformanceObjectList (program_id);
			int imax = list.Count;
			// Every master performance of type 1 is visited and each one overwrites String_id, so
			// the value returned comes from the last such performance in list order. Example:
			// type-1 performances 3 then 4, the user entry for 3 showing and for 4 not showing: 3
			// is stored first, then 0 overwrites it.
			for (int i = 0; i < imax; i++) {
				var item = list [i];
				if (item.performance_type == 1 && program_id == item.program_id) {
					Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject userProgramPerformanceObject = SysUser.GetProgramPerformanceObject (item.program_id, item.performance_id);
					if (userProgramPerformanceObject != null && userProgramPerformanceObject.showing_flag == 1) {
						String_id = userProgramPerformanceObject.performance_id;
					} else {
						String_id = 0;
					}
				}
			}
		} else if (mProgram.program_type == 3 || mProgram.program_type == 4) {
			// Types 3 and 4 take the performance_id of the first showing, unexpired user
			// performance found by GetEventProgramObject.
			var userProgramPerformanceObject = SysUser.GetEventProgramObject (program_id);
			if (userProgramPerformanceObject != null) {
				String_id = userProgramPerformanceObject.performance_id;
			} else {
				String_id = 0;
			}
		} else if (mProgram.program_type == 5) {
			// Type 5 returns an etude_id rather than a performance_id, taken from
			// GetEventEtudeProgramObject.
			var userProgramEtudeObject = SysUser.GetEventEtudeProgramObject (program_id);
			if (userProgramEtudeObject != null) {
				String_id = userProgramEtudeObject.etude_id;
			} else {
				String_id = 0;
			}
		}
		return String_id;
	}

	/// <summary>
	/// ライブ番組情報を取得する(イベント)
	/// </summary>
	/// <returns>ライブ番組情報</returns>
	/// <param name="programId_">Program identifier.</param>
	public static UProgramPerformanceObject GetEventProgramObject(int programId_)
	{
		// Null or empty performance data yields null before the scan.
		if (User.u_program_performance == null || User.u_program_performance.Length <= 0) {
			return null;
		}
		
		UProgramPerformanceObject[] uProgramPerformanceArray = User.u_program_performance;
		int imax = User.u_program_performance.Length;
		for (int i = 0; i < imax; i++) {
			UProgramPerformanceObject uProgramPerformance = uProgramPerformanceArray[i];
			// An entry qualifies only when it belongs to the program, showing_flag is 1 and it has
			// a limit date. Entries without a date are skipped rather than treated as unlimited.
			// The comparison is inclusive, so an entry whose limit equals AppUser.Date still
			// qualifies; the first qualifying entry in array order is returned.
			if (uProgramPerformance.program_id == programId_) {
				
				bool isShowing = uProgramPerformance.showing_flag == 1 ? true : false;
				if (isShowing){
					
					string date = uProgramPerformance.performance_limited_date;
					if (date == null) {
						continue;
					} else {
						DateTime limitedDate = SysRequest.StringToDate (date);
						if (AppUser.Date <= limitedDate) {
							return uProgramPerformance;
						} else {
							continue;
						}
					}
				}
			}
		}
		return null;
	}

	/// <summary>
	/// ライブ番組情報を取得する(イベントエチュード)
	/// </summary>
	/// <returns>ライブ番組情報</returns>
	/// <param name="programId_">Program identifier.</param>
	public static UProgramEtudeObject GetEventEtudeProgramObject(int programId_)
	{
		// Null or empty etude data yields null before the scan.
		if (User.u_program_etude == null || User.u_program_etude.Length <= 0) {
			return null;
		}
		
		UProgramEtudeObject[] uProgramEtudeArray = User.u_program_etude;
		int imax = User.u_program_etude.Length;
		for (int i = 0; i < imax; i++) {
			UProgramEtudeObject uEtude = uProgramEtudeArray[i];
			// Same rule as the event performance lookup: showing_flag 1, a non-null
			// etude_limited_date and AppUser.Date not later than it; the first such etude of the
			// program wins.
			if (uEtude.program_id == programId_) {
				
				bool isShowing = uEtude.showing_flag == 1 ? true : false;
				if (isShowing){
					
					string date = uEtude.etude_limited_date;
					if (date == null) {
						continue;
					} else {
						DateTime limitedDate = SysRequest.StringToDate (date);
						if (AppUser.Date <= limitedDate) {
							return uEtude;
						} else {
							continue;
						}
					}
				}
			}
		}
		return null;
	}

	/// <summary>
	/// エチュード番組情報を取得する
	/// </summary>
	/// <returns>エチュード番組情報</returns>
	/// <param name="program_id">Program identifier.</param>
    /// <param name="etude_id">Etude identifier.</param>
	public static UProgramEtudeObject GetProgramEtudeObject(int program_id, int etude_id)
	{
		// A null array returns null; otherwise both program_id and etude_id must match, and the
		// first such entry is returned.
		UProgramEtudeObject[] programEtudeArray = User.u_program_etude;
		if (programEtudeArray == null) 
		{//user_program_etudeは最初はnullです
			return null;
		}
		int imax = programEtudeArray.Length;
		for (int i = 0; i < imax; i++) 
		{
			UProgramEtudeObject programEtude = programEtudeArray [i];
			if (programEtude.program_id == program_id && programEtude.etude_id == etude_id) 
			{
				return programEtude;
			}
		}
		return null;
	}

	#region -- EventKamepon Data --
	//*****************************************
	//ミニイベント
	//*****************************************

	public static List<UEventKameponObject> GetEventKameponObjectList(int eventId_, Sys.KameponBox kameponBox_)
	{
		// Returns null when there is no kamepon data at all, but an empty list when data exists
		// and nothing matches, so callers must handle both.
		if (Instance.u_event_kamepon == null || Instance.u_event_kamepon.Length <= 0) {
			return null;
		}

		// The colour is first mapped to a kamepon type that depends on whether boxes A to C are
		// complete, so the same colour selects a different set of records as the event progresses.
		var kameponType = GetEventKameponType (eventId_, kameponBox_);
		List<UEventKameponObject> list = new List<UEventKameponObject> ();

		var arry = Instance.u_event_kamepon;
		int imax = arry.Length;
		for (int i = 0;i<imax;i++) {
			var uEventObj = arry [i];
			// A record is kept only when both event_id and kamepon_type match; array order is
			// preserved.
			if (eventId_ == uEventObj.event_id && (int)kameponType == uEventObj.kamepon_type) {
				list.Add (uEventObj);
			}
		}

		return list;
	}

	/// <summary>
	/// シートのVの数を計算可能
	/// </summary>
	/// <returns>The event kamepon sheet object list.</returns>
	/// <param name="eventId_">Event identifier.</param>
	/// <param name="kameponBox_">Kamepon box.</param>
	public static List<UEventKameponSheetObject> GetEventKameponSheetObjectList(int eventId_, Sys.KameponBox kameponBox_)
	{
		// Same null-versus-empty rule as GetEventKameponObjectList, here for sheet records.
		if (Instance.u_event_kamepon_sheet == null || Instance.u_event_kamepon_sheet.Length <= 0) {
			return null;
		}

		// The type is derived from the kamepon records, not the sheet records, so sheets follow
		// the same box progression.
		var kameponType = GetEventKameponType (eventId_, kameponBox_);
		List<UEventKameponSheetObject> list = new List<UEventKameponSheetObject> ();

		var arry = Instance.u_event_kamepon_sheet;
		int imax = arry.Length;
		for (int i = 0;i<imax;i++) {
			var uEventObj = arry [i];
			if (eventId_ == uEventObj.event_id && (int)kameponType == uEventObj.kamepon_type) {
				list.Add (uEventObj);
			}
		}

		return list;
	}

	/// <summary>
	/// 未使用にするとき
	/// </summary>
	/// <returns>The event kamepon type.</returns>
	/// <param name="eventId_">Event identifier.</param>
	/// <param name="kameponBox_">Kamepon box.</param>
	public static Sys.KameponType GetEventKameponType(int eventId_, Sys.KameponBox kameponBox_)
	{
		if (Instance.u_event_kamepon == null || Instance.u_event_kamepon.Length <= 0) {
			// With no kamepon records, the type comes from a stored integer read under the key
			// Kamepon_Box_Key. The same key is read for every colour, and only the default passed
			// to AppGlobalManager.GetInt differs: 1, 2 or 3. An unlisted colour falls back like
			// Red.
			switch (kameponBox_) {
			case Sys.KameponBox.Red:
				return (Sys.KameponType)AppGlobalManager.GetInt ("Kamepon_Box_Key", 1);
			case Sys.KameponBox.Blue:
				return (Sys.KameponType)AppGlobalManager.GetInt ("Kamepon_Box_Key", 2);
			case Sys.KameponBox.Yellow:
				return (Sys.KameponType)AppGlobalManager.GetInt ("Kamepon_Box_Key", 3);
			default:
				return (Sys.KameponType)AppGlobalManager.GetInt ("Kamepon_Box_Key", 1);
			}
		}
		// None remains the result only when kameponBox_ is a value the switches below do not list.
		var kameponType = Sys.KameponType.None;
		// Once boxes A, B and C are all complete for this event, Red, Blue and Yellow map to D, E
		// and F; until then they map to A, B and C. The checks short-circuit, so later boxes are
		// not examined once one is incomplete.
		if (BoxCompleteCheck (eventId_, Sys.KameponType.BoxA) &&
		   BoxCompleteCheck (eventId_, Sys.KameponType.BoxB) &&
		   BoxCompleteCheck (eventId_, Sys.KameponType.BoxC)) {

			switch (kameponBox_) {
			case Sys.KameponBox.Red:
				kameponType = Sys.KameponType.BoxD;
				break;
			case Sys.KameponBox.Blue:
				kameponType = Sys.KameponType.BoxE;
				break;
			case Sys.KameponBox.Yellow:
				kameponType = Sys.KameponType.BoxF;
				break;
			}
		} else {
			switch (kameponBox_) {
			case Sys.KameponBox.Red:
				kameponType = Sys.KameponType.BoxA;
				break;
			case Sys.KameponBox.Blue:
				kameponType = Sys.KameponType.BoxB;
				break;
			case Sys.KameponBox.Yellow:
				kameponType = Sys.KameponType.BoxC;
				break;
			}
		}
		return kameponType;
	}

	public static long GetEventKameponConsumePoint(Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject masterObj_, List<UEventKameponObject> userObj_, bool single_)
	{
		// Starts from the master costs and only raises them for a looping kamepon whose user data
		// shows more than one loop.
		var once = masterObj_.consume_once;
		var continuously = masterObj_.consume_continuously;
		//周回数によって消費コイン増加
		if (masterObj_.loop_flag == 1 && userObj_ != null && userObj_.Count > 0 && userObj_ [0].loop_count > 1) {
			// Only userObj_[0] is consulted. Example: consume_once 100, consume_continuously 900,
			// add_point 10, loop_count 3 gives count 2. Once becomes (100+10)*2 = 220, and
			// continuously becomes (900+10*10)*2 = 2000.
			var count = userObj_ [0].loop_count - 1;
			once = (once + masterObj_.add_point) * count;
			continuously = (continuously + masterObj_.add_point * 10) * count;
		}
		// Any cost at or above 9999999 for a single play, or 99999999 for continuous play, is
		// clamped to that value.
		if (9999999 <= once) {
			once = 9999999;
		}
		if (99999999 <= continuously) {
			continuously = 99999999;
		}
		// single_ true returns the one-shot cost; false returns the continuous cost.
		if (single_) {
			return once;
		} else {
			return continuously;
		}
	}

	public static bool BoxCompleteCheck(int eventId_,Sys.KameponType kameponType_)
	{
		// Length is read directly, so u_event_kamepon must be non-null; GetEventKameponType calls
		// this only after checking that.
		var kameponList = Instance.u_event_kamepon;
		var imax = kameponList.Length;
		var flag = false;
		// True only when at least one record matches the event and type and none of them has
		// complete_flag 0; the loop stops at the first incomplete match. Example: matching flags
		// 1,1 give true; 1,0 give false; no matching record gives false.
		for (int i = 0;i<imax;i++){
			var uEventObj = kameponList [i];
			if (eventId_ == uEventObj.event_id && (int)kameponType_ == uEventObj.kamepon_type) {
				if (uEventObj.complete_flag == 0) {
					flag = false;
					break;
				}else {
					flag = true;
				}
			}
		}

		return flag;
	}

	#endregion カメポンデータ

	/// <summary>
	/// アイテム情報を取得する
	/// </summary>
	/// <returns>アイテム情報</returns>
	/// <param name="item_id">item identifier.</param>
	public static UItemObject GetItemObject(int item_id)
	{
		// No items, whether the array is null or empty, yields null.
		if (User.u_item == null || User.u_item.Length <= 0) {
			// アイテムなし
			return null;
		}

		//アイテムリストをIDでソートする
		Array.Sort(User.u_item, delegate (UItemObject a, UItemObject b) 
			{
				// Sorts the shared item array in place by item_id on every call, including every
				// ticket and bookmark count read through this method.
				return a.item_id - b.item_id;
			});

		// アイテムをアイテムIDでバイナリサーチ
		return Sys.GetBinarySearch<UItemObject>(
			item_id,
			User.u_item.Length,
			index => User.u_item[index],
			obj => obj.item_id
		);
	}

	/// <summary>
	/// Loveポイントアイテムを取得する
	/// </summary>
	/// <returns>The lp item list.</returns>
	public static List<UItemObject> GetLpItemList()
	{
		return getItemList (Sys.ItemEffectType.LP);
	}

	/// <summary>
	/// スタミナのアイテムを取得する
	/// </summary>
	/// <returns>The sp item list.</returns>
	public static List<UItemObject> GetSpItemList()
	{
		return getItemList (Sys.ItemEffectType.SP);
	}

	/// <summary>
	/// 経験値アイテムを取得する
	/// </summary>
	/// <returns>The EXP item list.</returns>
	public static List<UItemObject> GetEXPItemList()
	{
		return getItemList (Sys.ItemEffectType.EXP);
	}

	/// <summary>
	/// アイテムリストを取得する
	/// </summary>
	/// <returns>The item list.</returns>
	/// <param name="effectType">Effect type.</param>
	public static List<UItemObject> getItemList(Sys.ItemEffectType effectType)
	{
		// 所持アイテムリストを取得
		UItemObject[] item_array = User.u_item;
		// Returns null when no items are owned, but an empty list when items exist and none match.
		if(item_array == null || item_array.Length == 0)
		{
			return null;
		}

		List<UItemObject> itemResultList = new List<UItemObject> ();
		int item_count = item_array.Length;

		for (int item_index = 0; item_index < item_count; item_index++) 
		{
			UItemObject ownItem = item_array [item_index];
			int item_id = ownItem.item_id;

			// マスタアイテム情報を取得
			Comm.Core.Api.GenericObjects.Master.MItem.MItemObject masterItem = SysMaster.GetItemObject (item_id);
			// Every owned item must have a master record, since its category and effect type are
			// read directly.
			Sys.ItemCategory itemCategory = (Sys.ItemCategory)masterItem.item_category;
			Sys.ItemEffectType type = (Sys.ItemEffectType)masterItem.effect_type;

			// アイテムカテゴリが消費型かつ、アイテム効果種別が指定の効果の場合にリストに登録する
			if (itemCategory == Sys.ItemCategory.Consume && type == effectType) {
				
				// Items without consume_date are kept unconditionally. Dated ones are kept only
				// while AppUser.Date is strictly earlier, so an item drops out at the instant its
				// date is reached.
				if (ownItem.consume_date != null) {
					DateTime consumeDate = SysRequest.StringToDate (ownItem.consume_date);
					if (AppUser.Date < consumeDate) {
						itemResultList.Add (ownItem);
					}
				} else {
					itemResultList.Add (ownItem);
				}
			}
		}
		return itemResultList;
	}

	/// <summary>
	/// その他カードの情報を取得する
	/// </summary>
	/// <returns>The others list.</returns>
	public static List<long> GetOthersList()
	{
		// Collects card_no values, not card ids, for owned cards whose master character has
		// chara_type 4, 5 or 6; no cards gives an empty list rather than null.
		List<long> cardIdResultList = new List<long>();
		UCardObject[] user_card_array = User.u_card;
		if(User.u_card == null || User.u_card.Length <= 0)
		{
			return cardIdResultList;
		}

		int user_card_count = user_card_array.Length;
		for (int user_card_index = 0; user_card_index < user_card_count; user_card_index++) {
			UCardObject userCard = user_card_array [user_card_index];
			// Each owned card must resolve to a master card and that card to a master character;
			// both are dereferenced directly.
			Comm.Core.Api.GenericObjects.Master.MCard.MCardObject masterCard = SysMaster.GetCardObject (userCard.card_id);
			Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject masterChara = SysMaster.GetCharaObject (masterCard.chara_id);
			if (masterChara.chara_type == 4 || masterChara.chara_type == 5 || masterChara.chara_type == 6)
			{
				cardIdResultList.Add (userCard.card_no);
			}
		}
		return cardIdResultList;
	}

	/// <summary>
	/// メインカードリストの情報を取得する
	/// </summary>
	/// <returns>The main list.</returns>
	public static List<long> GetMainList()
	{
		// Same shape as GetOthersList, keeping owned card numbers whose master character has
		// chara_type 1; no cards gives an empty list.
		List<long> cardIdResultList = new List<long> ();
		UCardObject[] user_card_array = User.u_card;
		if (User.u_card == null || User.u_card.Length == 0) {
			return cardIdResultList;
		}

		int user_card_count = user_card_array.Length;
		for (int user_card_index = 0; user_card_index < user_card_count; user_card_index++) {
			UCardObject userCard = user_card_array [user_card_index];
			Comm.Core.Api.GenericObjects.Master.MCard.MCardObject masterCard = SysMaster.GetCardObject (userCard.card_id);
			Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject masterChara = SysMaster.GetCharaObject (masterCard.chara_id);
			if (masterChara.chara_type == 1) {
				cardIdResultList.Add (userCard.card_no);
			}
		}
		return cardIdResultList;
	}

	/// <summary>
	/// チーム別カードリストを取得する
	/// </summary>
	/// <returns>The team list.</returns>
	/// <param name="team_type">Team type.</param>
	public static List<long> GetTeamList(Sys.TeamType team_type)
	{
		// Keeps owned card numbers whose master character's team_type equals the enum value cast
		// to int; no cards gives an empty list.
		List<long> cardIdResultList = new List<long> ();
		UCardObject[] user_card_array = User.u_card;
		if (User.u_card == null || User.u_card.Length == 0) {
			return cardIdResultList;
		}

		int user_card_count = user_card_array.Length;
		for (int user_card_index = 0; user_card_index < user_card_count; user_card_index++) {
			UCardObject userCard = user_card_array [user_card_index];
			Comm.Core.Api.GenericObjects.Master.MCard.MCardObject masterCard = SysMaster.GetCardObject (userCard.card_id);
			Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject masterChara = SysMaster.GetCharaObject (masterCard.chara_id);
			if (masterChara.team_type == (int)team_type) {
				cardIdResultList.Add (userCard.card_no);
			}
		}
		return cardIdResultList;
	}

	/// <summary>
	/// 属性別カードリストを取得する
	/// </summary>
	/// <returns>The attr list.</returns>
	/// <param name="attr_type">Attribute type.</param>
	public static List<long> GetAttrList(Sys.AttrType attr_type)
	{
		// No cards gives an empty list. Otherwise each owned card's master record is looked up and
		// its attr_type is compared with the enum value cast to int.
		List<long> cardIdResultList = new List<long> ();
		UCardObject[] user_card_array = User.u_card;
		if (User.u_card == null || User.u_card.Length == 0) {
			return cardIdResultList;
		}

		int user_card_count = user_card_array.Length;
		for (int user_card_index = 0; user_card_index < user_card_count; user_card_index++) {
			UCardObject userCard = user_card_array [user_card_index];
			Comm.Core.Api.GenericObjects.Master.MCard.MCardObject masterCard = SysMaster.GetCardObject (userCard.card_id);
			if (masterCard.attr_type != (int)attr_type) {
				cardIdResultList.Add (userCard.card_no);
			}
		}
		return cardIdResultList;
	}

	/// <summary>
	/// レッスン修行番組情報を取得する
	/// </summary>
	/// <returns>レッスン修行番組情報</returns>
	/// <param name="program_id">Program identifier.</param>
	public static List<UProgramLessonObject> GetProgramLessonObjectList(int program_id)
	{

		// The result list is created first, so both the empty case and a program with no lessons
		// return an empty list, never null.
		List<UProgramLessonObject> lessonList = new List<UProgramLessonObject> ();

		UProgramLessonObject[] programLessonArray = User.u_program_lesson;
		// u_program_lesson must be non-null, since Length is read directly.
		int imax = programLessonArray.Length;
		if(imax == 0)
		{
			// 初期状態はユーザの修行番組は0件
			return lessonList;
		}

		for (int i = 0; i < imax; i++) 
		{
			UProgramLessonObject uLesson = programLessonArray [i];
			if(uLesson.program_id == program_id){

				// 予習は除く
				if(uLesson.program_id == 1 && uLesson.lesson_id == 100){
					// Only lesson 100 of program 1 is excluded; lesson 100 under any other program
					// is kept.
					continue;
				}
				lessonList.Add(uLesson);
			}
		}

		return lessonList;
	}

	/// <summary>
	/// 指定のレッスン番組情報を取得する
	/// </summary>
	/// <returns>レッスン番組情報</returns>
	/// <param name="program_id">Program identifier.</param>
    /// <param name="lesson_id">Lesson identifier.</param>
	public static UProgramLessonObject GetProgramLessonObject(int program_id, int lesson_id)
	{

		// Linear scan matching both ids, returning the first hit or null. u_program_lesson must be
		// non-null.
		UProgramLessonObject[] programLessonArray = User.u_program_lesson;
		int imax = programLessonArray.Length;
		for (int i = 0; i < imax; i++) 
		{
			UProgramLessonObject programLesson = programLessonArray [i];
			if (programLesson.program_id == program_id && programLesson.lesson_id == lesson_id) 
			{
				return programLesson;
			}
		} 
		return null;
	}

	/// <summary>
	/// ルーキーお仕事IDで、ルーキーお仕事情報を取得する
	/// </summary>
	/// <returns>ルーキーお仕事情報</returns>
	/// <param name="task_rookie_id">Task rookie identifier.</param>
	public static UTaskRookieObject GetTaskRookieObject(int task_rookie_id)
	{
		// Unlike the daily, weekly and limited lookups below, this does not sort first, so it
		// passes u_task_rookie to Sys.GetBinarySearch in the order the data store holds it.
		if (User.u_task_rookie == null || User.u_task_rookie.Length <= 0) {
			return null;
		}
		return Sys.GetBinarySearch<UTaskRookieObject>(
			task_rookie_id,
			User.u_task_rookie.Length,
			index => User.u_task_rookie[index],
			obj => obj.task_rookie_id
		);
	}

	/// <summary>
	/// デイリーお仕事IDで、デイリーお仕事情報を取得する
	/// </summary>
	/// <returns>デイリーお仕事情報</returns>
	/// <param name="task_daily_id">Task daily identifier.</param>
	public static UTaskDailyObject GetTaskDailyObject(int task_daily_id)
	{
		if (User.u_task_daily == null || User.u_task_daily.Length <= 0) {
			return null;
		}

		// Sorts the shared daily task array in place by task_daily_id before the search on every
		// call.
		Array.Sort(User.u_task_daily, delegate(UTaskDailyObject a, UTaskDailyObject b)
			{
				return a.task_daily_id - b.task_daily_id;
			});

		return Sys.GetBinarySearch<UTaskDailyObject>(
			task_daily_id,
			User.u_task_daily.Length,
			index => User.u_task_daily[index],
			obj => obj.task_daily_id
		);
	}

	/// <summary>
	/// ウィークリーお仕事IDで、ウィークリーお仕事情報を取得する
	/// </summary>
	/// <returns>ウィークリーお仕事情報</returns>
	/// <param name="task_weekly_id">Task weekly identifier.</param>
	public static UTaskWeeklyObject GetTaskWeeklyObject(int task_weekly_id)
	{
		if (User.u_task_weekly == null || User.u_task_weekly.Length <= 0) {
			return null;
		}

		// Sorts the shared weekly task array in place by task_weekly_id before the search.
		Array.Sort(User.u_task_weekly, delegate(UTaskWeeklyObject a, UTaskWeeklyObject b)
			{
				return a.task_weekly_id - b.task_weekly_id;
			});

		return Sys.GetBinarySearch<UTaskWeeklyObject>(
			task_weekly_id,
			User.u_task_weekly.Length,
			index => User.u_task_weekly[index],
			obj => obj.task_weekly_id
		);
	}

	/// <summary>
	/// リミテッドお仕事IDで、リミテッドお仕事情報を取得する
	/// </summary>
	/// <returns>リミテッドお仕事情報</returns>
	/// <param name="task_limited_id">Task limited identifier.</param>
	public static UTaskLimitedObject GetTaskLimitedObject(int task_limited_id)
	{
		if (User.u_task_limited == null || User.u_task_limited.Length <= 0) {
			return null;
		}

		// Sorts the shared limited task array in place by task_limited_id before the search.
		Array.Sort(User.u_task_limited, delegate(UTaskLimitedObject a, UTaskLimitedObject b)
			{
				return a.task_limited_id - b.task_limited_id;
			});

		return Sys.GetBinarySearch<UTaskLimitedObject>(
			task_limited_id,
			User.u_task_limited.Length,
			index => User.u_task_limited[index],
			obj => obj.task_limited_id
		);
	}

	/// <summary>
	/// 称号IDで、称号情報を取得する
	/// </summary>
	/// <returns>称号情報</returns>
	/// <param name="title_id">Title identifier.</param>
	public static UTitleObject GetTitleObject(int title_id)
	{
		// Titles are searched by title_id in stored order, without sorting first.
		if (User.u_title == null || User.u_title.Length <= 0) {
			return null;
		}

		return Sys.GetBinarySearch<UTitleObject>(
			title_id,
			User.u_title.Length,
			index => User.u_title[index],
			obj => obj.title_id
		);
	}

	/// <summary>
	/// 交換IDで、交換情報を取得する
	/// </summary>
	/// <returns>交換情報</returns>
	/// <param name="exchange_id">交換ID</param>
	public static UExchangeObject GetExchangeObject(int exchange_id)
	{
		// No exchange records gives null.
		if (User.u_exchange == null || User.u_exchange.Length <= 0) {
			return null;
		}

		//交換リストをIDでソートする
		Array.Sort(User.u_exchange, delegate (UExchangeObject a, UExchangeObject b) 
			{
				// Sorts the shared exchange array in place by exchange_id before the search.
				return a.exchange_id - b.exchange_id;
			});

		return Sys.GetBinarySearch<UExchangeObject>(
			exchange_id,
			User.u_exchange.Length,
			index => User.u_exchange[index],
			obj => obj.exchange_id
		);
	}

	/// <summary>
	/// ユニットタイプとデッキ番号でカードナンバー配列を取得する
	/// </summary>
	/// <returns>The unit array.</returns>
	/// <param name="unitType">Unit type.</param>
	/// <param name="deckNo">Deck no.</param>
	public static long?[] GetUnitArray(Sys.UnitType unitType,int deckNo)
	{
		// Returns null unless unitType is one of the five handled values. deckNo is ignored for
		// Theatergoing and Work, which read the first deck entry. Array length depends on the
		// type: 5 for Performance, Lesson and Favorite, 6 for Theatergoing and 2 for Work.
		long?[] _cardNoArray = null;
		switch(unitType)
		{
		case Sys.UnitType.Performance:
			_cardNoArray = getPerformanceDeck (deckNo);
			break;
		case Sys.UnitType.Lesson:
			_cardNoArray = getLessonDeck (deckNo);
			break;
		case Sys.UnitType.Favorite:
			_cardNoArray = getFavoriteDeck (deckNo);
			break;
		case Sys.UnitType.Theatergoing:
			_cardNoArray = getTheatergoingDeck ();
			break;
		case Sys.UnitType.Work:
			_cardNoArray = getWorkDeck ();
			break;
		}
		return _cardNoArray;
	}

	/// <summary>
	/// ダイヤの所持数を取得する
	/// </summary>
	/// <returns>ダイヤ数量</returns>
	public static int DiamondCount
	{
		get
		{
			// Purchased and free diamonds are summed and capped at 99999; for example 60000 +
			// 50000 = 110000 returns 99999. u_status must be non-null here.
			int count = Instance.u_status.diamond_purchase + Instance.u_status.diamond_free;
			return count < 99999 ? count : 99999;
		}
	}

	/// <summary>
	/// コインの所持数
	/// </summary>
	/// <returns>コイン数量</returns>
	public static int CoinCount
	{
		get
		{
			int count = 0;
			// Unlike DiamondCount, a missing user object or status yields 0 instead of failing.
			if(Instance != null && Instance.u_status != null)
			{
				return count = Instance.u_status.coin;
			}
			return count;
		}
	}

	/// <summary>
	/// チケットを取得する
	/// </summary>
	/// <returns>チケット数量</returns>
	public static int TicketCount
	{
		get
		{
			// Each ticket property reads one fixed item id through getTicket and reports 0 when
			// that item is not owned.
			return getTicket (13);
		}
	}
	
	/// <summary>
	/// Ticketを取得する
	/// </summary>
	/// <returns>Ticket数量</returns>
	public static int TicketSpringCount
	{
		get
		{
			return getTicket (30);
		}
	}

	/// <summary>
	/// Ticketを取得する
	/// </summary>
	/// <returns>Ticket数量</returns>
	public static int TicketSummerCount
	{	
		get
		{
			return getTicket (31);
		}
	}

	/// <summary>
	/// Ticketを取得する
	/// </summary>
	/// <returns>Ticket数量</returns>
	public static int TicketAutumnCount
	{
		get
		{
			return getTicket (32);
		}

	}

	/// <summary>
	/// Ticketを取得する
	/// </summary>
	/// <returns>Ticket数量</returns>
	public static int TicketWinterCount
	{
		get
		{
			return getTicket (33);
		}

	}

	/// <summary>
	/// Ticketを取得する
	/// </summary>
	/// <returns>Ticket数量</returns>
    /// <param name="ticket_id">Ticket identifier.</param>
	private static int getTicket(int ticket_id)
	{
		UItemObject item = null;
		// Only the listed ids are looked up, each through GetItemObject, which also sorts u_item.
		// Any other id leaves item null, and so does a ticket that is not owned; both return 0.
		switch (ticket_id) {
		case 13:
			item = GetItemObject (13);
			break;
		case 30:
			item = GetItemObject (30);
			break;
		case 31:
			item = GetItemObject (31);
			break;
		case 32:
			item = GetItemObject (32);
			break;
		case 33:
			item = GetItemObject (33);
			break;
		default:
			break;
		}
		if (item != null) {
			return item.num;
		}
		return 0;
	}

	/// <summary>
	/// 報酬アイテムを取得する
	/// </summary>
	/// <returns>報酬アイテムの数</returns>
    /// <param name="itemType">Item type.</param>
    /// <param name="option_id">Option identifier.</param>
	public static int GetRewardItemCount(int itemType, int? option_id)
	{
		int count = 0;
		// Only diamonds and the three item kinds read real counts. Coin, friend point, card and
		// music always report 0, as does any unlisted type.
		switch ((Sys.ItemType)itemType)
		{
		case Sys.ItemType.FreeDiamond:
			// This is the combined purchased and free total capped at 99999, not free diamonds
			// alone.
			count = DiamondCount;
			break;
		case Sys.ItemType.Coin:
			count = 0;
			break;
		case Sys.ItemType.FriendPoint:
			count = 0;
			break;
		case Sys.ItemType.Card:
			count = 0;
			break;
		case Sys.ItemType.Music:
			count = 0;
			break;

		case Sys.ItemType.ConsumeItem:
		case Sys.ItemType.TrainingItem:
		case Sys.ItemType.OthersItem:
			// option_id must have a value for item kinds, since Nullable.Value throws
			// InvalidOperationException when it is null.
			UItemObject userItemObj = GetItemObject (option_id.Value);
			if(userItemObj != null)
			{
				count = userItemObj.num;
			}
			else
			{
				count = 0;
			}
			break;
		}
		return count;
	}

	/// <summary>
	/// カードを取得する数
	/// </summary>
	/// <returns>カード数量</returns>
	public static int CardCount
	{
		get
		{
			// A null card array counts as 0 cards.
			return User.u_card != null ? User.u_card.Length : 0;
		}
	}

	/// <summary>
	/// カードの所持上限を取得する
	/// </summary>
	/// <returns>所持上限数</returns>
	public static int CardCountMax
	{
		get
		{
			// The limit comes from the user status, not from master data; u_status must be
			// non-null.
			return User.u_status.card_max;
		}
	}

	/// <summary>
	/// 未成年が判断する
	/// </summary>
	/// <returns><c>true</c> if is minor; otherwise, <c>false</c>.</returns>
	public static bool IsMinor
	{
		get
		{
			// birthday must be three hyphen-separated integers, year first. int.Parse throws
			// FormatException on other text, and fewer than three parts throw
			// IndexOutOfRangeException.
			string[] birthDate = User.birthday.Split ('-');
			int birth = int.Parse (birthDate [0]) * 10000 + int.Parse (birthDate [1]) * 100 + int.Parse (birthDate [2]);

			DateTime activeTime = AppUser.Date;
			int year = activeTime.Year;
			int month = activeTime.Month;
			int day = activeTime.Day;

			// Both dates are packed as year*10000 + month*100 + day, so dividing the difference by
			// 10000 gives completed years. A birthday in year Y on month 5, day 10 packs to
			// Y*10000+510. The day before turning 20 packs to (Y+20)*10000+509, giving
			// 199999/10000 = 19; on the birthday 200000/10000 = 20.
			int time = year * 10000 + month * 100 + day;
			int age = (time - birth) / 10000;

			// Ages below 20 count as minor.
			return age < 20 ? true : false;
		}
	}

	/// <summary>
	/// 友達の最大数を取得する
	/// </summary>
	/// <returns>最大友達数</returns>
	public static int FrinedCountMax
	{
		get
		{
			// A master player-rank record must exist for the current AppUser.Rank.
			return SysMaster.GetPlayerRankObject(AppUser.Rank).friend_max;
		}
	}

	/// <summary>
	/// 次のランクに必要な経験値
	/// </summary>
	/// <returns>The exp.</returns>
	public static long NeedEXP
	{
		get
		{
			// At the rank cap nothing more is needed, so 0 is returned. Otherwise the next rank's
			// master exp is treated as a cumulative total and current player_exp is subtracted;
			// for example 900 for the next rank with 750 held gives 150.
			if(AppUser.Rank == AppUser.RankMax)
			{
				return 0;
			}
			var PlayerRank = SysMaster.GetPlayerRankObject (AppUser.Rank + 1);
			return PlayerRank.exp - Instance.u_status.player_exp;
		}
	}

	/// <summary>
	/// 何回で上がるプレイヤーのランクは、入手を確率EXPです
	/// </summary>
	/// <returns>The rank upnum.</returns>
	/// <param name="getEXP">Get EX.</param>
	public static int GetRankUpNum(int getEXP)
	{
		//プレイヤーのランクは、取得するランクを取得できる記録します。
		int addRankNum = 0;
		//ランクマックス<<use_status.player_rank
		int allMinus = AppUser.RankMax - AppUser.Rank;
		// At the cap, allMinus is 0 and no gain can raise the rank, so 0 is returned.
		if(allMinus != 0)//プレイヤーのランク!=ランクの最大
		{
			// Checks at most RankMax - Rank steps and stops at the first threshold not reached.
			// Step 0 compares getEXP with NeedEXP; later steps compare player_exp + getEXP with
			// the cumulative exp of rank Rank+1+i. Example: Rank 10, RankMax 12, player_exp 500,
			// master exp 600 and 900, getEXP 450. Step 0 needs 100, so the count is 1; step 1 has
			// 950 against 900, so the count is 2.
			for(int i = 0;i < allMinus ;i++)
			{
				if (i == 0) {
					//プレイヤーのランクを1上げ必要なEXP
					if(NeedEXP > getEXP)
					{
						break;
					}
					else
					{
						addRankNum++;
					}
				}
				else
				{
					long playerEXP = getEXP + Instance.u_status.player_exp;
					//(ユーザーが取得した経験値+ユーザーは経験した値)<=プレイヤーのランクが増加する+i
					long minEXP = SysMaster.GetPlayerRankObject(AppUser.Rank + 1 + i).exp;
					if(playerEXP < minEXP)
					{
						break;
					}
					else
					{
						addRankNum++;
					}
				}
			}
		}
		return addRankNum;
	}

	/// <summary>
	/// レッスンデッキを取得する
	/// </summary>
	/// <returns>The lesson deck.</returns>
	/// <param name="deck_no">Deck no.</param>
	private static long?[] getLessonDeck(int deck_no)
	{
		
		int deckArrayLength = 5;//0～4
		long?[] deckArray = new long?[deckArrayLength];
		UDeckLessonObject[] userDeckArray = User.u_deck_lesson;
	
		// No lesson decks gives null; otherwise slots 0 to 4 receive card_no_1 to card_no_5 in
		// order, and unused slots stay null.
		if (userDeckArray == null || userDeckArray.Length == 0) {
			return null;
		}
		UDeckLessonObject userDeck = null;

		//レッスンデッキマスターは全て取得
		for(int i=0; i < 5; i++)
		{
			UDeckLessonObject _userDeck = userDeckArray [i];
			if (deck_no == _userDeck.deck_no) {
				userDeck = _userDeck;
				break;
			}
		}

		deckArray[0] = userDeck.card_no_1;
		deckArray[1] = userDeck.card_no_2;
		deckArray[2] = userDeck.card_no_3;
		deckArray[3] = userDeck.card_no_4;
		deckArray[4] = userDeck.card_no_5;

		return deckArray;
	}

	/// <summary>
	/// ライブデッキを取得する
	/// </summary>
	/// <returns>The performance deck.</returns>
	/// <param name="deck_no">Deck no.</param>
	private static long?[] getPerformanceDeck(int deck_no)
	{
		
		int deckArrayLength = 5;//0～4
		long?[] deckArray = new long?[deckArrayLength];
		UDeckPerformanceObject[] userDeckArray = User.u_deck_performance;

		// No performance decks gives null and a log line.
		if (userDeckArray == null || userDeckArray.Length == 0) {
			App.Log (" User.u_deck_performance が Null");
			return null;
		}
		App.Log (" User.u_deck_performance は 存在");
		UDeckPerformanceObject userDeck = null;

		// Every entry is searched and the first with a matching deck_no wins.
		for(int i=0; i < userDeckArray.Length; i++)
		{
			UDeckPerformanceObject _userDeck = userDeckArray [i];
			if (deck_no == _userDeck.deck_no) {
				userDeck = _userDeck;
				break;
			}
		} 

		// A deck_no with no matching entry still returns a five-slot array of nulls and logs the
		// miss, so callers get an array rather than null.
		if (userDeck != null) {
			deckArray [0] = userDeck.card_no_1;
			deckArray [1] = userDeck.card_no_2;
			deckArray [2] = userDeck.card_no_3;
			deckArray [3] = userDeck.card_no_4;
			deckArray [4] = userDeck.card_no_5;
		} else {
			App.Log ("unitがnull");
		}
		return deckArray;
	}

	/// <summary>
	/// 追っかけデッキを取得する
	/// </summary>
	/// <returns>The favorite deck.</returns>
	/// <param name="deck_no">Deck no.</param>
	private static long?[] getFavoriteDeck(int deck_no)
	{
		int deckArrayLength = 5;//0～4
		long?[] deckArray = new long?[deckArrayLength];
		UDeckFavoriteObject[] userDeckArray = User.u_deck_favorite;
		
		// No favourite decks gives null; only the first entry is compared with deck_no.
		if (userDeckArray == null || userDeckArray.Length == 0) {
			return null;
		}
		UDeckFavoriteObject userDeck = null;

		for(int i=0; i < 1; i++)
		{
			UDeckFavoriteObject _userDeck = userDeckArray [i];

			if (deck_no == _userDeck.deck_no) {
				userDeck = _userDeck;
				break;
			}
		} 

		// Slots 0 to 4 receive card_no_1 to card_no_5 in order.
		deckArray[0] = userDeck.card_no_1;
		deckArray[1] = userDeck.card_no_2;
		deckArray[2] = userDeck.card_no_3;
		deckArray[3] = userDeck.card_no_4;
		deckArray[4] = userDeck.card_no_5;

		return deckArray;
	}

	/// <summary>
	/// 観劇デッキを取得する
	/// </summary>
	/// <returns>The theatergoing deck.</returns>
	private static long?[] getTheatergoingDeck()
	{
		int deckArrayLength = 6;//0～5
		long?[] deckArray = new long?[deckArrayLength];
		UDeckTheaterObject[] userDeckArray = User.u_deck_theater;
		// The first theatre deck entry is always used; its six slots are copied in field order.
		if (userDeckArray == null || userDeckArray.Length == 0) {
			return null;
		}
	
		deckArray[0] = userDeckArray [0].card_no_1;
		deckArray[1] = userDeckArray [0].card_no_2;
		deckArray[2] = userDeckArray [0].card_no_3;
		deckArray[3] = userDeckArray [0].card_no_4;
		deckArray[4] = userDeckArray [0].card_no_5;
		deckArray[5] = userDeckArray [0].card_no_6;
		return deckArray;
	}

	/// <summary>
	/// お仕事デッキを取得する
	/// </summary>
	/// <returns>The work deck.</returns>
	private static long?[] getWorkDeck()
	{
		int deckArrayLength = 2;//0～1
		long?[] deckArray = new long?[deckArrayLength];
		UDeckWorkspotObject[] userDeckArray = User.u_deck_workspot;
		// No workspot deck gives null; otherwise the two slots of the first entry are copied in
		// order.
		if (userDeckArray == null || userDeckArray.Length == 0) {

			return null;
		}

		deckArray[0] = userDeckArray [0].card_no_1;
		deckArray[1] = userDeckArray [0].card_no_2;
		return deckArray;
	}

	/// <summary>
	/// ユニットデッキと直接入力されたカードNoとをチェックする
	/// </summary>
	/// <returns>The unit card check.</returns>
	/// <param name="selectCardNo">Select card no.</param>
	/// <param name="unitType">Unit type.</param>
	/// <param name="deck_no">Deck no.</param>
	public static int SumUnitCardCheck(long selectCardNo, Sys.UnitType unitType, int deck_no)
	{
		// Returns -1 when the card is not in the deck or no deck matches. For Lesson, Performance
		// and Favorite the slots map out of field order: card_no_4 gives 0, card_no_2 gives 1,
		// card_no_1 gives 2, card_no_3 gives 3 and card_no_5 gives 4. Theatergoing maps
		// card_no_1..6 to 0..5, and Work maps card_no_1..2 to 0..1.
		int index = -1;
		switch(unitType)
		{
		case Sys.UnitType.Lesson:
			for (int n = 0; n < 5; n++) {
				if (User.u_deck_lesson [n].deck_no == deck_no) {
					// All five checks run, so when a card sits in several slots the last matching
					// check decides; for example a card in card_no_4 and card_no_1 gives 2.
					if (User.u_deck_lesson [n].card_no_4 == selectCardNo && User.u_deck_lesson [n].card_no_4 != null) {
						index = 0;
					}
					if (User.u_deck_lesson [n].card_no_2 == selectCardNo && User.u_deck_lesson [n].card_no_2 != null) {
						index = 1;
					}
					if (User.u_deck_lesson [n].card_no_1 == selectCardNo && User.u_deck_lesson [n].card_no_1 != null) {
						index = 2;
					}
					if (User.u_deck_lesson [n].card_no_3 == selectCardNo && User.u_deck_lesson [n].card_no_3 != null) {
						index = 3;
					}
					if (User.u_deck_lesson [n].card_no_5 == selectCardNo && User.u_deck_lesson [n].card_no_5 != null) {
						index = 4;
					}
					// The break ends the search at the first deck whose deck_no matches.
					break;
				}
			}
			break;
		case Sys.UnitType.Performance:
			for (int n = 0; n < 5; n++) {
				if (User.u_deck_performance [n].deck_no == deck_no) {
					if (User.u_deck_performance [n].card_no_4 == selectCardNo && User.u_deck_performance [n].card_no_4 != null) {
						index = 0;
					}
					if (User.u_deck_performance [n].card_no_2 == selectCardNo && User.u_deck_performance [n].card_no_2 != null) {
						index = 1;
					}
					if (User.u_deck_performance [n].card_no_1 == selectCardNo && User.u_deck_performance [n].card_no_1 != null) {
						index = 2;
					}
					if (User.u_deck_performance [n].card_no_3 == selectCardNo && User.u_deck_performance [n].card_no_3 != null) {
						index = 3;
					}
					if (User.u_deck_performance [n].card_no_5 == selectCardNo && User.u_deck_performance [n].card_no_5 != null) {
						index = 4;
					}
					break;
				}
			}
			break;
		case Sys.UnitType.Favorite:
			// Only the first favourite deck entry is examined.
			for (int n = 0; n < 1; n++) {
				if (User.u_deck_favorite [n].deck_no == deck_no) {
					if (User.u_deck_favorite [n].card_no_4 == selectCardNo && User.u_deck_favorite [n].card_no_4 != null) {
						index = 0;
					}
					if (User.u_deck_favorite [n].card_no_2 == selectCardNo && User.u_deck_favorite [n].card_no_2 != null) {
						index = 1;
					}
					if (User.u_deck_favorite [n].card_no_1 == selectCardNo) {
						index = 2;
					}
					if (User.u_deck_favorite [n].card_no_3 == selectCardNo && User.u_deck_favorite [n].card_no_3 != null) {
						index = 3;
					}
					if (User.u_deck_favorite [n].card_no_5 == selectCardNo && User.u_deck_favorite [n].card_no_5 != null) {
						index = 4;
					}
					break;
				}
			}
			break;
		case Sys.UnitType.Work:
			// Only the first workspot deck entry is examined, and the two slots map directly to 0
			// and 1.
			for (int n = 0; n < 1; n++) {
				if (User.u_deck_workspot [n].deck_no == deck_no) {
					if (User.u_deck_workspot [n].card_no_1 == selectCardNo) {
						index = 0;
					}
					if (User.u_deck_workspot [n].card_no_2 == selectCardNo) {
						index = 1;
					}
					break;
				}
			}
			break;
		case Sys.UnitType.Theatergoing:
			// Only the first theatre deck entry is examined, and its six slots map in field order.
			for (int n = 0; n < 1; n++) {
				if (User.u_deck_theater [n].deck_no == deck_no) {
					if (User.u_deck_theater [n].card_no_1 == selectCardNo && User.u_deck_theater [n].card_no_1 != null) {
						index = 0;
					}
					if (User.u_deck_theater [n].card_no_2 == selectCardNo && User.u_deck_theater [n].card_no_2 != null) {
						index = 1;
					}
					if (User.u_deck_theater [n].card_no_3 == selectCardNo && User.u_deck_theater [n].card_no_3 != null) {
						index = 2;
					}
					if (User.u_deck_theater [n].card_no_4 == selectCardNo && User.u_deck_theater [n].card_no_4 != null) {
						index = 3;
					}
					if (User.u_deck_theater [n].card_no_5 == selectCardNo && User.u_deck_theater [n].card_no_5 != null) {
						index = 4;
					}					
					if (User.u_deck_theater [n].card_no_6 == selectCardNo && User.u_deck_theater [n].card_no_6 != null) {
						index = 5;
					}
					break;
				}
			}
			break;
		}
		return index;

	}

	/// <summary>
	/// カードのレベルゲージを取得する
	/// </summary>
	/// <returns>レベルゲージの値変更した。</returns>
	/// <param name="CardNum">Card number.</param>
	/// <param name="addLevel">Add level.</param>
	/// <param name="addTotalExp">Add total exp.</param>
    public static float CardNextLevelGauge(long CardNum, int addLevel = 0, uint addTotalExp = 0)
	{
		float result = 0;

		// CardNum must resolve to an owned card and a master card, since both are dereferenced
		// directly.
		UCardObject card = SysUser.GetCardObject (CardNum);
		var masterCard = SysMaster.GetCardObject (card.card_id);
		int max = SysMaster.GetCardMaxLevel (card.card_id);
		// A card at or above its master max level reports 0, not a full gauge.
		if (card.card_level >= max) {
			//max
			return 0;
		} else {

			// addLevel and addTotalExp let callers preview the gauge after a pending level-up or
			// experience gain without changing the card.
			int nowLevel = card.card_level + addLevel;
			int nowRarity = masterCard.rarity;

			System.Func<int,int,int> func = ((rarity,level) => {
				int result_ = 0;
				int basic_ = Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.param.levelup_exp.basic_val [rarity];
				int co = Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.param.levelup_exp.level_coefficient [rarity];
				// Cumulative experience to reach a level is the sum of basic + coefficient*j for j
				// from 2 to the level; level 1 costs 0. Example: basic 10 and coefficient 2 give
				// 14+16 = 30 for level 3 and 30+18 = 48 for level 4. Both values are indexed by
				// rarity in the low data tables.
				for(int j = 2;j <= level;j++){
					result_ += basic_ + co * j;
				}
				return result_;
			});

			int needNowExp = func (nowRarity, nowLevel);
			int needNextExp = func (nowRarity, nowLevel + 1);

			uint totalExp = 0;
			if (addTotalExp == 0) {
				totalExp = card.card_exp;
			} else {
				totalExp = card.card_exp + addTotalExp;
			}
			// Fraction of the way from the current level's cumulative threshold to the next; with
			// thresholds 30 and 48 and 40 experience, this gives (40-30)/(48-30) ≈ 0.56.
			result = ((float)(totalExp - needNowExp)) / ((float)(needNextExp - needNowExp));
		}
		return result;
	}

	/// <summary>
	/// スキルリンクのパラメーター保持クラス
	/// </summary>
	public class SkillParamator
	{
		/// <summary>
		/// Id of the satisfied master skill link; the name and explanation ids below are copied
		/// from the same master record.
		/// </summary>
		public int skillLinkId;
		public int skillLinkName_id;
		public int skillLinkExplanation_id;
		public double comedy;
		/// <summary>
		/// comedy, action and serious are copied from the matching SkillLinkData entry, not from
		/// the master.
		/// </summary>
		public double action;
		public double serious;
	}

	/// <summary>
	/// ライブデッキからスキルリンクのパラメーターを取得する
	/// </summary>
	/// <returns>The link skill paramator.</returns>
	/// <param name="unitNo_">Unit no.</param>
	/// <param name="skillLinkDataList_"></param>
	public static List<SkillParamator> GetLinkSkillParamator(int unitNo_,List<SkillLinkData> skillLinkDataList_)
	{
		List<int> cardIdList = new List<int> ();
		// Builds the card-id list from the five slots of the chosen performance deck. Empty slots
		// and numbers that resolve to no owned card are skipped, so the list may hold fewer than
		// five ids. The result comes from the id-based overload.
		long?[] userCardNoArray = SysUser.GetUnitArray (Sys.UnitType.Performance, unitNo_);
		if (userCardNoArray [0] != null) {
			var cardNo = userCardNoArray [0].Value;
			var cardObj = SysUser.GetCardObject (cardNo);
			if (cardObj != null) {
				cardIdList.Add (cardObj.card_id);
			}
		}
		if (userCardNoArray [1] != null) {
			var cardNo = userCardNoArray [1].Value;
			var cardObj = SysUser.GetCardObject (cardNo);
			if (cardObj != null) {
				cardIdList.Add (cardObj.card_id);
			}
		}
		if (userCardNoArray [2] != null) {
			var cardNo = userCardNoArray [2].Value;
			var cardObj = SysUser.GetCardObject (cardNo);
			if (cardObj != null) {
				cardIdList.Add (cardObj.card_id);
			}
		}
		if (userCardNoArray [3] != null) {
			var cardNo = userCardNoArray [3].Value;
			var cardObj = SysUser.GetCardObject (cardNo);
			if (cardObj != null) {
				cardIdList.Add (cardObj.card_id);
			}
		}
		if (userCardNoArray [4] != null) {
			var cardNo = userCardNoArray [4].Value;
			var cardObj = SysUser.GetCardObject (cardNo);
			if (cardObj != null) {
				cardIdList.Add (cardObj.card_id);
			}
		}
		return GetLinkSkillParamator (cardIdList, skillLinkDataList_);
	}

	/// <summary>
	/// カードIdリストからスキルリンクのパラメーターを取得する
	/// </summary>
	/// <returns>The link skill paramator.</returns>
	/// <param name="cardIdList_">Card identifier list.</param>
	/// <param name="skillLinkDataList_"></param>
	public static List<SkillParamator> GetLinkSkillParamator(List<int> cardIdList_,List<SkillLinkData> skillLinkDataList_)
	{
		//スキルリンクに設定されているcharaIdを取得する
		//編成に存在するかを確認する。

		List<int> charaIdList = new List<int> ();
		List<SkillParamator> paramatorlist = new List<SkillParamator> ();

		// A null link list yields an empty result list, never null.
		if (skillLinkDataList_ == null) {
			return paramatorlist;
		}

		//各charaIdを取得
		for (int i = 0; i < cardIdList_.Count; i++) {
			// Each value is a card id, resolved through the master card table to a character id;
			// ids with no master card are dropped.
			var cardNo = cardIdList_ [i];
			var cardObj = SysMaster.GetCardObject (cardNo);
			if (cardObj != null) {
				charaIdList.Add (cardObj.chara_id);
			}
		}

		int tartgetCount = 0;
		int max = skillLinkDataList_.Count;
		for (int n = 0; n < max; n++) {

			//target1～targe6 で設定されているものをリストに　0はスキップ
			var skillLinkTargetList = new List<int> ();
			// Target fields holding 0 or less are ignored, so a link needs one to six characters.
			if (skillLinkDataList_ [n].mTartget1 > 0) {
				skillLinkTargetList.Add (skillLinkDataList_ [n].mTartget1);
			}
			if (skillLinkDataList_ [n].mTartget2 > 0) {
				skillLinkTargetList.Add (skillLinkDataList_ [n].mTartget2);
			}
			if (skillLinkDataList_ [n].mTartget3 > 0) {
				skillLinkTargetList.Add (skillLinkDataList_ [n].mTartget3);
			}
			if (skillLinkDataList_ [n].mTartget4 > 0) {
				skillLinkTargetList.Add (skillLinkDataList_ [n].mTartget4);
			}
			if (skillLinkDataList_ [n].mTartget5 > 0) {
				skillLinkTargetList.Add (skillLinkDataList_ [n].mTartget5);
			}
			if (skillLinkDataList_ [n].mTartget6 > 0) {
				skillLinkTargetList.Add (skillLinkDataList_ [n].mTartget6);
			}


			//存在してるcharaを削除
			int charaMax = charaIdList.Count;
			// Each deck character removes at most one matching target, and List.Remove takes its
			// first occurrence. Example: targets [5,7] with deck characters [7,5,9] empty the
			// list. Targets [5,5] with a single character 5 leave one 5, so that link fails.
			for(int j = 0;j < charaMax;j++){
				tartgetCount = skillLinkTargetList.Count;
				for (int k = 0; k < tartgetCount; k++) {
					if (charaIdList [j] == skillLinkTargetList [k]) {
						skillLinkTargetList.Remove (charaIdList [j]);
						break;
					}
				}
			}

			//ゼロならスキルリンク成立
			tartgetCount = skillLinkTargetList.Count;
			// A link holds when every target was consumed. It adds one entry, in list order, whose
			// ids come from the master record fetched by mSkillLinkID.
			if (tartgetCount == 0) {
				var skillLinkMaster = SysMaster.GetSkillLinkObject (skillLinkDataList_ [n].mSkillLinkID);

				SkillParamator paramator = new SkillParamator ();
				paramator.skillLinkId = skillLinkMaster.skill_link_id;
				paramator.skillLinkName_id = skillLinkMaster.skill_link_name_id;
				paramator.skillLinkExplanation_id = skillLinkMaster.skill_link_explanation_id;
				paramator.comedy = skillLinkDataList_ [n].mComedy;
				paramator.action = skillLinkDataList_ [n].mAction;
				paramator.serious = skillLinkDataList_ [n].mSerious;
				paramatorlist.Add (paramator);
			}
		}

		return paramatorlist;
	}

	/// <summary>
	/// カードの親愛度を返す
	/// </summary>
	/// <returns>The intimacy.</returns>
	/// <param name="card_no">Card no.</param>
	public static int GetIntimacy (long card_no)
	{
		// The card number must belong to an owned card with a master record. Intimacy is stored
		// per bloom group, so all cards of one group report the same value, and a group without a
		// record gives 0.
		UCardObject cardObj = SysUser.GetCardObject (card_no);
		Comm.Core.Api.GenericObjects.Master.MCard.MCardObject masterCard = SysMaster.GetCardObject (cardObj.card_id);
		if (SysUser.GetUCardIntimacyObject (masterCard.bloom_group_id) == null) {
			return 0;
		}
		return SysUser.GetUCardIntimacyObject (masterCard.bloom_group_id).intimacy;
	}

	/// <summary>
	/// 親愛度からゲージの表示を変更する
	/// </summary>
	/// <param name="intimacy">親愛度</param>
	/// <param name="intimacy_max">ゲージ表示</param>
	/// <param name="gauge01">UISprite</param>
	/// <param name="gauge02">UISprite</param>
	/// <param name="gauge03">UISprite</param>
	/// <param name="gaugeBase01">UISprite</param>
	/// <param name="gaugeBase02">UISprite</param>
	/// <param name="gaugeBase03">UISprite</param>
	public static void SetIntimacy (int intimacy, int intimacy_max, UISprite gauge01, UISprite gauge02, UISprite gauge03, UISprite gaugeBase01, UISprite gaugeBase02, UISprite gaugeBase03, bool init = true)
	{
		//初期設定
		if (init) {
			// Only when init is true, intimacy_max chooses how many gauges and their bases are
			// shown: 300 three, 200 two, 100 one, 0 none. Any other value leaves visibility
			// unchanged.
			Action<bool,bool,bool> widthInitAction = ((enable01, enable02, enable03) => {
					gauge01.enabled = enable01;
					gaugeBase01.enabled = enable01;
					gauge02.enabled = enable02;
					gaugeBase02.enabled = enable02;
					gauge03.enabled = enable03;
					gaugeBase03.enabled = enable03;
				});
			switch (intimacy_max) {
			case 300://3本
				widthInitAction (true, true, true);
				break;
			case 200://2本
				widthInitAction (true, true, false);
				break;
			case 100://1本
				widthInitAction (true, false, false);
				break;
			case 0://なし
				widthInitAction (false, false, false);
				break;
			}
		}
		//MAXは色変更
		Action<UISprite,float,bool> sliderAction = ((sprite, amount, enable) => {
				// A completely filled gauge switches its WidgetColorContainer to colour index 1,
				// and any partial fill switches it back to 0. Sprites without the container only
				// get their fill.
				var container = sprite.gameObject.GetComponent<PrideRia.WidgetColorContainer> ();
				if (amount == 1) {
					if (container != null) {
						container.ApplyColorIndex = 1;
					}
				} else {
					if (container != null) {
						container.ApplyColorIndex = 0;
					}
				}
				sprite.fillAmount = amount;
			});
		//0 - 2.99
		float gaugeVal = intimacy / 100.0f;
		// Each gauge holds 100 intimacy. Example: 250 gives 2.5, filling gauges 1 and 2 and half
		// of gauge 3. 100 gives 1.0, which falls in the lowest band and fills only gauge 1. Values
		// below 0 or above 300 match no band and leave the fills as they were.
		if (2.0f < gaugeVal && gaugeVal <= 3.0f) {
			sliderAction (gauge01, 1, true);
			sliderAction (gauge02, 1, true);
			sliderAction (gauge03, gaugeVal - 2, true);
		} else if (1.0f < gaugeVal && gaugeVal <= 2.0f) {
			sliderAction (gauge01, 1, true);
			sliderAction (gauge02, gaugeVal - 1, true);
			sliderAction (gauge03, 0, false);
		} else if (0.0f <= gaugeVal && gaugeVal <= 1.0f) {
			sliderAction (gauge01, gaugeVal, true);
			sliderAction (gauge02, 0, false);
			sliderAction (gauge03, 0, false);
		}
	}

	/// <summary>
	/// 親愛度に基づいて、表彰利回りは、
	/// </summary>
	/// <param name="evoNum">親愛度</param>
	/// <param name="bloom_group_id">グループの親愛度</param>
	/// <param name="mark01">UISprite</param>
	/// <param name="mark02">UISprite</param>
	/// <param name="isMyCard">担当アカウントデフォルトでTRUE</param>
	public static void SetBloom (int evoNum, int bloom_group_id, UISprite mark01, UISprite mark02, bool isMyCard = true)
	{
		// Either mark may lack a WidgetColorContainer; colours are then skipped but visibility is
		// still set.
		var container01 = mark01.gameObject.GetComponent<PrideRia.WidgetColorContainer> ();
		var container02 = mark02.gameObject.GetComponent<PrideRia.WidgetColorContainer> ();
		int bloomNum = 0;
		// bloomNum is read from CardBloomManager only for the user's own cards and only when that
		// manager exists; otherwise it stays 0.
		if (MonoSingleton<CardBloomManager>.Instance != null) {
			if(isMyCard){
				bloomNum = MonoSingleton<CardBloomManager>.Instance.GetBloomNum (bloom_group_id);
			}
		}
		// evoNum 2 shows both marks with colour 1. evoNum 1 shows the first mark with colour 1,
		// and the second with colour 0 only when bloomNum is 2. evoNum 0 shows colour-0 marks
		// according to bloomNum 2 or 1, and none otherwise. Any other evoNum changes nothing.
		switch (evoNum) {
		//プレミアムカードゴールドバッジカード以上x2
		case 2:
			if (container01 != null) {
				container01.ApplyColorIndex = 1;
			}
			mark01.enabled = true;
			if (container02 != null) {
				container02.ApplyColorIndex = 1;
			}
			mark02.enabled = true;
			break;
		//プライムカード、ゴールデンバッジカード
		case 1:
			if (container01 != null) {
				container01.ApplyColorIndex = 1;
			}
			mark01.enabled = true;
			if (bloomNum == 2) {
				if (container02 != null) {
					container02.ApplyColorIndex = 0;
				}
				mark02.enabled = true;
			} else {
				mark02.enabled = false;
			}
			break;
		//ノーマルカード シルバーバッジカード
		case 0:
			if (bloomNum == 2) {
				//プライムカード
				if (container01 != null) {
					container01.ApplyColorIndex = 0;
				}
				mark01.enabled = true;
				if (container02 != null) {
					container02.ApplyColorIndex = 0;
				}
				mark02.enabled = true;
			} else if (bloomNum == 1) {
				//ノーマルカード
				if (container01 != null) {
					container01.ApplyColorIndex = 0;
				}
				mark01.enabled = true;
				mark02.enabled = false;
			} else {
				mark01.enabled = false;
				mark02.enabled = false;
			}
			break;
		}
	}

	/// <summary>
	/// 関連するユーザーのログインの日の合計数
	/// </summary>
	/// <returns>The total login count.</returns>
	public static int GetTotalLoginCount()
	{
		//ユーザーログオンの日
		DateTime inDate = SysRequest.StringToDate (Instance.in_date);
		// The stored date is cut to midnight, so the count steps when the server time crosses a
		// day boundary. Example: in_date at 18:00 and execute_date at 09:00 two days later is 2
		// whole days, plus 1, giving 3; a same-day request gives 1.
		DateTime loginDate = new DateTime (inDate.Year,inDate.Month,inDate.Day,0,0,0);
		//サーバーのリクエストの時間
		DateTime serverDate = SysRequest.StringToDate(Comm.ApiCommManager.Instance.DataStoreReader.MypageMypage.execute_date);

		TimeSpan timeSpan = serverDate - loginDate;
		return timeSpan.Days + 1;
	}

	/// <summary>
	/// イベントポイントを取得する
	/// </summary>
	/// <returns>The event point.</returns>
	/// <param name="event_id">Event identifier.</param>
	public static long GetEventPoint(int event_id)
	{
		long event_point = 0;
		// Returns 0 when there is no event data or no entry for event_id. The shared event array
		// is sorted in place by event_id before the search.
		if (Instance.u_event != null) {
			Array.Sort (User.u_event, delegate (UEventObject a, UEventObject b) {
				return a.event_id - b.event_id;
			});

			UEventObject uEvent = Sys.GetBinarySearch<UEventObject> (
				                      event_id,
				                      User.u_event.Length,
				                      index => User.u_event [index],
				                      obj => obj.event_id
			                      );

			if (uEvent != null) {
				event_point = uEvent.event_point;
			}
		}
		return event_point;
	}

	/// <summary>
	/// イベントの残りポイントを取得する
	/// </summary>
	/// <returns>The remaining event point.</returns>
	/// <param name="event_id">Event identifier.</param>
	public static long GetRemainingEventPoint(int event_id)
	{
		long remaining_event_point = 0;

		// Same sort and search as GetEventPoint; a missing entry gives 0.
		if (Instance.u_event != null) {
			Array.Sort (User.u_event, delegate (UEventObject a, UEventObject b) {
				return a.event_id - b.event_id;
			});

			UEventObject uEvent = Sys.GetBinarySearch<UEventObject> (
				                       event_id,
				                       User.u_event.Length,
				                       index => User.u_event [index],
				                       obj => obj.event_id
			                       );
			if (uEvent != null) {
				var tmp1 = uEvent.remaining_event_point;
				// A null remaining_event_point counts as 0.
				remaining_event_point = tmp1 == null ? 0 : (long)tmp1;
			}
		}
		return remaining_event_point;
	}

	/// <summary>
	/// アドリブのスキルレベルを返す
	/// </summary>
	/// <returns>The adlib skill level.</returns>
	/// <param name="specialtraining_">Specialtraining .</param>
	public static int GetAdlibSkillLevel(int specialtraining_)
	{
		// The level is one above the special-training count, so 0 training gives level 1.
		return specialtraining_+1;
	}

	/// <summary>
	/// カメポンのガチャＭＡＸ回数を返す(Room専用)
	/// </summary>
	/// <returns>The max gacha count.</returns>
	/// <param name="eventId_">Event identifier.</param>
	/// <param name="kameponBox_">Kamepon box.</param>
	public static int GetMaxGachaCount(int eventId_, Sys.KameponBox kameponBox_)
	{
		// Sums count over this box's user sheet records. No sheet data gives 0, and data present
		// but no matching records yields an empty list that also sums to 0.
		var eventKameponSheetObjectList = GetEventKameponSheetObjectList(eventId_, kameponBox_);

		if (eventKameponSheetObjectList == null) return 0;

		int sum = 0;
		int max = eventKameponSheetObjectList.Count;
		for (int i = 0; i < max; i++) {
			sum = sum + eventKameponSheetObjectList[i].count;
		}

		return sum;
	}

	/// <summary>
	/// カメポンの残り回数を返す
	/// </summary>
	/// <returns>The play gacha count.</returns>
	/// <param name="eventId_">Event identifier.</param>
	/// <param name="kameponBox_">Kamepon box.</param>
	public static int GetPlayGachaCount(int eventId_, Sys.KameponBox kameponBox_)
	{
		// Remaining plays are the master total for the event and box minus the user's summed sheet
		// counts; for example a total of 100 with 35 recorded gives 65.
		return SysMaster.GetMaxGachaCount(eventId_,kameponBox_) - GetMaxGachaCount(eventId_,kameponBox_);
	}

	/// <summary>
	/// ブックマークチケットの所持数を参照する
	/// </summary>
	/// <returns>The bookmark item count.</returns>
	public static int GetBookmarkItemCount()
	{
		int bookmark_num =0;
		// Read through GetItemObject, which also sorts u_item; not owning the item gives 0.
		UItemObject userItem = SysUser.GetItemObject(15);
		if (userItem != null)
		{
			bookmark_num = userItem.num;
		}
		return bookmark_num;
	}
}
