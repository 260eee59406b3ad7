/*
 * Queues asset downloads under a tag chosen by the caller, passing each path to
 * AppResourceManager.Download with a null third argument. Paths come from three places: fixed
 * strings, SysPath builders for user items, cards and reward icons, and master or user data read
 * through the SysMaster and SysUser singletons. The scene and dialog methods combine the smaller
 * ones. For example, DialogLPSPEXP queues the user item icons and then every product icon. The
 * same tag is passed down through every nested call, so all assets requested for one screen share
 * it. Every method is void.
 */
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MChara;
using Comm.Core.Api.GenericObjects.Master.MEventPointReward;
using Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward;
using Comm.Core.Api.GenericObjects.Master.MEventRankingReward;
using Comm.Core.Api.GenericObjects.Master.MProduct;
using System.Collections.Generic;
using UnityEngine;

using SetItemEvent = System.Collections.Generic.List<Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject>;

public static class SysDownload {
	/// <summary>
	/// Default tag, used by Scene; the other methods take their tag as a parameter.
	/// </summary>
	public static string TagName = "SysDownload";
	#region Downloadの処理

	/// <summary>
	/// Re-reads SysUser.Instance on each access, so every call sees the current instance.
	/// </summary>
	static Comm.Core.Api.GenericObjects.User.UserObject User {
		get {
			return SysUser.Instance;
		}
	}

	static Comm.Core.Api.GenericObjects.Master.MasterObject Master {
		get {
			return SysMaster.Instance;
		}
	}


	/// <summary>
	/// Queues the paths one by one, in array order, through the single-path overload; a null array
	/// throws when foreach starts.
	/// </summary>
	public static void Download(string[] paths,string tagName) {
		foreach (string path in paths) {
			Download(path,tagName);
		}
	}

	/// <summary>
	/// Every other download method in this class ends up here, so changing the request behaviour
	/// here changes it for all of them.
	/// </summary>
	public static void Download(string path,string tagName) {
		AppResourceManager.Download(path, tagName, null);
	}

	/// <summary>
	/// Builds the icon path from the entry's type and option_id, the same way CreateReward does.
	/// </summary>
	public static void Download(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject info,string tagName) {
		string icon = SysPath.GetIcon(info.type,info.option_id);
		Download(icon, tagName);
	}

	/// <summary>
	/// Unlike the string[] overload, a null array returns quietly; each element is still
	/// dereferenced by the single-entry overload.
	/// </summary>
	public static void Download(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] infoArray,string tagName) {
		if (infoArray == null) return;
		foreach (var item in infoArray) {
			Download(item,tagName);
		}
	}

	/// <summary>
	/// Item 0 is queued first, even for a user with no items. Items 1–3 are reached only when
	/// u_item is non-null and non-empty, because the early returns skip them.
	/// </summary>
	public static void UserItems(string tagName) {	
		SysDownload.Download(SysPath.GetItem(0),tagName);

		if(User.u_item == null) return;
		if(User.u_item.Length == 0)	return;
		// Entries with the same item_id each produce another Download call; this loop does not
		// remove duplicates.
		foreach (var item in User.u_item) {
			var item_id  = item.item_id;
			var path = SysPath.GetItem(item_id);
			SysDownload.Download(path,tagName);
		}

		// 加算、倍加、対象がアップした時の表示に必要
		SysDownload.Download(SysPath.GetItem(1),tagName);
		SysDownload.Download(SysPath.GetItem(2),tagName);
		SysDownload.Download(SysPath.GetItem(3),tagName);
	}

	/// <summary>
	/// The placeholder icon 0 and the two skill assets are queued before the null check, so they
	/// are always requested. Each owned card then adds three paths: icon, Card02 and Card03. For
	/// example, 5 cards gives 3 + 15 = 18 Download calls.
	/// </summary>
	public static void UserCards(string tagName) {	
		SysDownload.Download(SysPath.GetCardIcon(0),tagName);
		SysDownload.Download("ScriptableObject/Skill/SkillStar.asset", tagName);
		SysDownload.Download("ScriptableObject/Skill/SkillAdlib.asset", tagName);

		if(User.u_card == null) return;
		var cardLength = User.u_card.Length;
		if(cardLength != 0){
			for (int i = 0; i < cardLength; i++) {
				var card_id = User.u_card[i].card_id;
				var icon  = SysPath.GetCardIcon(card_id);
				var card02 = SysPath.GetCard02(card_id);
				var card03 = SysPath.GetCard03(card_id);

				SysDownload.Download(icon,tagName);
				SysDownload.Download(card02,tagName);
				SysDownload.Download(card03,tagName);
			}
		}
	}

	/// <summary>
	/// Same as UserCards, but walks u_card_material instead of u_card.
	/// </summary>
	public static void UserMaterialCards( string tagName )
	{
		SysDownload.Download(SysPath.GetCardIcon(0),tagName);
		SysDownload.Download("ScriptableObject/Skill/SkillStar.asset", tagName);
		SysDownload.Download("ScriptableObject/Skill/SkillAdlib.asset", tagName);

		if(User.u_card_material == null) return;
		var cardLength = User.u_card_material.Length;
		if( cardLength != 0 ){
			for( int i = 0; i < cardLength; i++ ){
				var card_id = User.u_card_material[ i ].card_id;
				var icon    = SysPath.GetCardIcon( card_id );
				var card02  = SysPath.GetCard02( card_id );
				var card03  = SysPath.GetCard03( card_id );

				SysDownload.Download( icon,tagName );
				SysDownload.Download( card02,tagName );
				SysDownload.Download( card03,tagName );
			}
		}
	}

	/// <summary>
	/// Builds the Card02 and Card03 paths from chara_id and variation_no, each zero-padded to three
	/// digits, instead of using SysPath. For example, chara_id 5 with variation_no 12 gives
	/// "Img/Card02/Card02_005_012.png". Each path, including the one passed in, goes through
	/// verify.
	/// </summary>
	public static void VerifyCard(MCardObject mCardOject, string path)
	{
		verify(path);
		verify(string.Format("Img/Card02/Card02_{0:000}_{1:000}.png", mCardOject.chara_id, mCardOject.variation_no));
		verify(string.Format("Img/Card03/Card03_{0:000}_{1:000}.png", mCardOject.chara_id, mCardOject.variation_no));
	}

	/// <summary>
	/// Calls AppResourceManager.IsDownloaded on the path.
	/// </summary>
	private static void verify(string path)
	{
		AppResourceManager.IsDownloaded(path);
	}

	/// <summary>
	/// Queues only the icon, not the Card02 or Card03 art that UserCards also fetches.
	/// </summary>
	public static void Card01(int cardId, string tagName) {
		SysDownload.Download(SysPath.GetCardIcon(cardId),tagName);
	}
	#endregion
	#region シーンごとの処理

	/// <summary>
	/// Fixed set of shared dialog prefabs, queued in the order listed through the array overload.
	/// </summary>
	public static void DialogCommon( string tagName ) {
		string[] ar = new string[]{
			"Prefab/UI/Dialog/Belt.prefab",
			"Prefab/UI/Dialog/Collider.prefab",
			"Prefab/UI/Dialog/Connecting.prefab",

			"Prefab/UI/Dialog/DialogBase_L.prefab",
			"Prefab/UI/Dialog/DialogBase_M.prefab",
			"Prefab/UI/Dialog/DialogBase_S.prefab",
			"Prefab/UI/Dialog/DialogBase_S_Error.prefab",
			"Prefab/UI/Dialog/DialogBase_W.prefab",
			"Prefab/UI/Dialog/DialogBtnL_Mi.prefab",
			"Prefab/UI/Dialog/DialogBtnL_Mi_Mi.prefab",
			"Prefab/UI/Dialog/DialogBtnL_Mi_Ne.prefab",
			"Prefab/UI/Dialog/DialogBtnL_Mi_Po.prefab",
			"Prefab/UI/Dialog/DialogBtnL_Ne_Po.prefab",
			"Prefab/UI/Dialog/DialogBtnL_Po.prefab",

			"Prefab/UI/Dialog/DialogBtnS_Mi.prefab",
			"Prefab/UI/Dialog/DialogBtnS_Mi_Mi.prefab",
			"Prefab/UI/Dialog/DialogBtnS_Mi_Mi_Mi.prefab",
			"Prefab/UI/Dialog/DialogBtnS_Mi_Mi_Po.prefab",
			"Prefab/UI/Dialog/DialogBtnS_Mi_Ne.prefab",
			"Prefab/UI/Dialog/DialogBtnS_Mi_Ne_Po.prefab",
			"Prefab/UI/Dialog/DialogBtnS_Mi_Po.prefab",
			"Prefab/UI/Dialog/DialogBtnS_Mi_Po_Po.prefab",
			"Prefab/UI/Dialog/DialogBtnS_Ne_Po.prefab",
			"Prefab/UI/Dialog/DialogBtnS_Po.prefab",

			"Prefab/UI/Dialog/DialogContL_BuyJewel_Item.prefab",
			"Prefab/UI/Dialog/DialogContL_BuyJewel_Scroll.prefab",
			"Prefab/UI/Dialog/DialogContL_InputBirthday.prefab",
			"Prefab/UI/Dialog/DialogContL_InputBirthday_Item.prefab",
			"Prefab/UI/Dialog/DialogContL_Item_RecoverLp.prefab",
			"Prefab/UI/Dialog/DialogContL_LinkSkill_Item.prefab",
			"Prefab/UI/Dialog/DialogContL_Scroll_V.prefab",
			"Prefab/UI/Dialog/DialogContL_Scroll_RecoverSp.prefab",
			"Prefab/UI/Dialog/DialogContL_SortBtn8_FilterBtn8.prefab",
			"Prefab/UI/Dialog/DialogContL_Text.prefab",
			"Prefab/UI/Dialog/DialogContL_WebView.prefab",

			"Prefab/UI/Dialog/DialogContM_FilterBtn6.prefab",
			"Prefab/UI/Dialog/DialogContM_ItemInfo.prefab",
			"Prefab/UI/Dialog/DialogContM_LpResult.prefab",
			"Prefab/UI/Dialog/DialogContM_RankResult.prefab",
			"Prefab/UI/Dialog/DialogContM_Reward_Msg.prefab",
			"Prefab/UI/Dialog/DialogContM_Text.prefab",

			"Prefab/UI/Dialog/DialogContS_FilterBtn3.prefab",
			"Prefab/UI/Dialog/DialogContS_JewelResult.prefab",
			"Prefab/UI/Dialog/DialogContS_Reward.prefab",
			"Prefab/UI/Dialog/DialogContS_Text.prefab",

			"Prefab/UI/Dialog/DialogContW_CardInfo.prefab",
			"Prefab/UI/Dialog/DialogContW_Item_GuestSel.prefab",
			"Prefab/UI/Dialog/DialogContW_Notice.prefab",
			"Prefab/UI/Dialog/DialogContW_Scroll_Icon.prefab",
			"Prefab/UI/Dialog/DialogContW_Scroll_Icon_Info.prefab",
			"Prefab/UI/Dialog/DialogContW_Scroll_V.prefab",
			"Prefab/UI/Dialog/DialogContW_SortBtn10_FilterBtn10.prefab",
			"Prefab/UI/Dialog/DialogContW_Tab_Tos.prefab",
			"Prefab/UI/Dialog/DialogContW_WebView.prefab",

			"Prefab/UI/Dialog/DialogTitle.prefab",
			"Prefab/UI/Dialog/DialogTitle_Icon.prefab",

			"Prefab/UI/Dialog/Download_Middle.prefab",

			"Prefab/UI/Dialog/Fade.prefab",
			"Prefab/UI/Dialog/Filter.prefab",
			"Prefab/UI/Dialog/InputPlate_10.prefab",
			"Prefab/UI/Dialog/InputPlate_60.prefab",
			"Prefab/UI/Dialog/Loading.prefab",

			"Prefab/UI/Dialog/Mask_OutSide.prefab",
			"Prefab/UI/Dialog/Next.prefab",
			"Prefab/UI/Dialog/TouchScreen.prefab",
		};

		SysDownload.Download(ar,tagName);
	}
	
	/// <summary>
	/// Uses the class-level TagName, and does nothing at all when AppResourceManager.IsLocalOnly is
	/// true.
	/// </summary>
	public static void Scene() {

		if (AppResourceManager.IsLocalOnly == false)
		{
			DialogCommon( TagName );
			SysDownload.Download("Prefab/UI/CardIcon/CardIcon.prefab",TagName);
		}
	}

// ショップ

	public static void CreateBuy(string tagName) {
        // One icon per master product, formed as "Img/Item01/{icon_file_name}.png"; an
        // icon_file_name of "abc" gives "Img/Item01/abc.png". A null m_product throws in the
        // foreach.
        MProductObject[] p_product = SysMaster.Instance.m_product;

		foreach (MProductObject pIObject in p_product) {
			var path = string.Format("Img/Item01/{0}.png", pIObject.icon_file_name);
			SysDownload.Download( path ,tagName);
		}
	}

// ダイアログ

	public static void DialogLPSPEXP(string tagName) {
		// Item icons are queued before the product icons, and both use the same tag.
		SysDownload.UserItems(tagName);
		SysDownload.CreateBuy(tagName);
	}

	public static void DialogMemberChange(string tagName) {
		SysDownload.UserCards(tagName);
	}

	/// <summary>
	/// Mirrors UserCards for an explicit list of IDs. The skill assets and icon 0 are queued before
	/// the loop, so even an empty list requests them.
	/// </summary>
	public static void DialogCardDetail(List<int> cardIDList, string tagName)
	{

		SysDownload.Download("ScriptableObject/Skill/SkillStar.asset", tagName);
		SysDownload.Download("ScriptableObject/Skill/SkillAdlib.asset", tagName);
		SysDownload.Download(SysPath.GetCardIcon(0), tagName);
		for (int i = 0; i < cardIDList.Count; i++)
		{
			var icon = SysPath.GetCardIcon(cardIDList[i]);
			var card02 = SysPath.GetCard02(cardIDList[i]);
			var card03 = SysPath.GetCard03(cardIDList[i]);

			SysDownload.Download(icon, tagName);
			SysDownload.Download(card02, tagName);
			SysDownload.Download(card03, tagName);
		}
	}

	/// <summary>
	/// Single-card version of the list overload; it queues the same six paths for one ID.
	/// </summary>
	public static void DialogCardDetail(int card_id, string tagName) {

		SysDownload.Download("ScriptableObject/Skill/SkillStar.asset", tagName);
		SysDownload.Download("ScriptableObject/Skill/SkillAdlib.asset", tagName);
		SysDownload.Download(SysPath.GetCardIcon(0), tagName);
		var icon  = SysPath.GetCardIcon(card_id);
		var card02 = SysPath.GetCard02(card_id);
		var card03 = SysPath.GetCard03(card_id);

		SysDownload.Download(icon,tagName);
		SysDownload.Download(card02,tagName);
		SysDownload.Download(card03,tagName);
	}

	/// <summary>
	/// ダウンロード処理の必要のためにここで記述。
	/// </summary>
	/// <param name="tagName">Tag name.</param>
	public static void CreateReward(int item_type, int num, int? option_id, string tagName) {
		// The icon depends only on item_type and option_id; a null option_id is passed on to
		// SysPath.GetIcon as it is.
		string icon = SysPath.GetIcon(item_type,option_id);
		SysDownload.Download(icon,tagName);
	}
// 共通のダウンロード

	public static void CreateRankUp(string tagName) {
		// ランクアップ時に表示されるprefab
		SysDownload.Download("Prefab/UI/RankUp/RankUp.prefab", tagName);
		// ランクアップ時に鳴らすサウンドのファイル
		SysDownload.Download(SysSound.GetRankUpSe().cueSheetAcbDownloadPath, tagName);
		// ランクアップ時に鳴らすサウンドのファイル
		SysDownload.Download(SysSound.GetRankUpSe().cueSheetAwbDownloadPath, tagName);
	}
	/// <summary>
	/// Counterpart to CreateRankUp: removes the rank-up cue sheet from AppCueSheetManager by the
	/// name SysSound.GetRankUpSe reports.
	/// </summary>
	public static void UnloadCreateRankUp()
	{
		// ランクアップ時に鳴らすサウンドのファイル
		MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(SysSound.GetRankUpSe().cueSheetName);
	}

	/// <summary>
	/// Loads from the Tutorial folder, which is a different path from the same-named prefabs under
	/// Dialog that DialogCommon queues.
	/// </summary>
	public static void CreateBirthDay(string tagName) {
		// 誕生日入力prefab
		SysDownload.Download("Prefab/UI/Tutorial/DialogContL_InputBirthday.prefab",tagName);
		SysDownload.Download("Prefab/UI/Tutorial/DialogContL_InputBirthday_Item.prefab",tagName);
	}

	public static void CreateInput(string tagName) {
		// キャラクターのスクリプトを取得
		SysDownload.Download("ScriptableObject/Character/Character.asset",tagName);
	}

	/// <summary>
	/// The next-reward prefab is queued first. A null array throws when Length is read, while null
	/// elements are skipped without an assert, unlike the ranking loop in CreateGetEventRewardList.
	/// </summary>
	public static void CreateGetRewardEventPt(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] itemEventInfoObject,string tagName)
	{
		SysDownload.Download("Prefab/UI/Event/DialogContS_NextReward.prefab", tagName);

		var len = itemEventInfoObject.Length;
		if(len != 0){
			for (int i = 0; i < len; i++) {
				var item = itemEventInfoObject[i];

				if(item != null){
					var icon = SysPath.GetIcon(item.type,item.option_id);
					SysDownload.Download(icon, tagName);
				}
			}
		}
	}

	/// <summary>
	/// Handles three reward groups in turn: point rewards, loop rewards and ranking rewards. Each
	/// group is copied from its SysMaster getter into a new list, so a null result just leaves that
	/// group empty.
	/// </summary>
	public static void CreateGetEventRewardList(int event_id, string tagName)
	{
		SysDownload.Download("Prefab/UI/Event/DialogContL_Reward_Scroll.prefab", tagName);
		SysDownload.Download("Prefab/UI/Event/DialogContL_Reward_Item01.prefab", tagName);
		SysDownload.Download("Prefab/UI/Event/DialogContL_Reward_Item02.prefab", tagName);

		// ポイント報酬
		var EventPointRewardList = new List<MEventPointRewardObject>();
			var eventPointRewardObjectList = SysMaster.GetEventPointRewardObjectList(event_id);
			if( eventPointRewardObjectList != null )
			{
				EventPointRewardList.AddRange(eventPointRewardObjectList);
			}

		var EventPointRewardListCount = EventPointRewardList.Count;
		for (int i = 0; i < EventPointRewardListCount; i++) {
			var reward = EventPointRewardList[i];
			// Only the first item_event_info entry of each point reward gets its icon queued. A
			// reward that is missing its data calls App.Assert and the loop moves on to the next
			// reward.
			if(reward != null && reward.reward != null && reward.reward.item_event_info != null 
				&& reward.reward.item_event_info.Length > 0){
				var item = reward.reward.item_event_info[0];

				var icon = SysPath.GetIcon(item.type, item.option_id);
				SysDownload.Download(icon, tagName);

			} else{
				App.Assert("ポイント報酬をAPIから取得できません");
				continue;
			}

		}

		// ループ報酬
		var eventPointLoopRewardList = new SetItemEvent();
			var eventPointLoopRewardObjectList = SysMaster.GetEventPointLoopRewardObjectList(event_id);
			if( eventPointLoopRewardObjectList != null )
			{
				eventPointLoopRewardList.AddRange(eventPointLoopRewardObjectList);
			}

		var eventPointLoopRewardListCount = eventPointLoopRewardList.Count;
		for (int i = 0; i < eventPointLoopRewardListCount; i++) {
			var loopReward = eventPointLoopRewardList[i];
			// Same first-entry rule as the point rewards; a missing or empty loop reward asserts
			// and is skipped.
			if(loopReward != null && loopReward.reward != null && loopReward.reward.item_event_info != null 
				&& loopReward.reward.item_event_info.Length > 0){
				var item = loopReward.reward.item_event_info[0];
				
				var icon = SysPath.GetIcon(item.type, item.option_id);
				SysDownload.Download(icon, tagName);
			}else{
				App.Assert("ループ報酬をAPIから取得できません");
				continue;
			}
		}

		// ランキング
		var EventRankingRewardList = new List<MEventRankingRewardObject>();
			var eventRankingRewardObjectList = SysMaster.GetEventRankingRewardObjectList(event_id);
			if( eventRankingRewardObjectList != null )
			{
				EventRankingRewardList.AddRange(eventRankingRewardObjectList);
			}

		var EventRankingListCount = EventRankingRewardList.Count;
		for (int i = 0; i < EventRankingListCount; i++) {
			var reward = EventRankingRewardList[i];
			// Unlike the other two groups, every item of a ranking reward is queued. An empty item
			// array passes this check and queues nothing, and a null item asserts and moves on to
			// the next item.
			if(reward != null && reward.reward != null && reward.reward.item_event_info != null){
				var items = reward.reward.item_event_info;

				foreach(var item in items)
				{
					if(item != null){
						var icon = SysPath.GetIcon(item.type, item.option_id);
						SysDownload.Download(icon, tagName);
					}else{
						App.Assert("ランキング報酬のアイテムをAPIから取得できません");
						continue;
					}
				}
			} else{
				App.Assert("ランキング報酬をAPIから取得できません");
				continue;
			}
		}
	}


	/// <summary>
	/// Fixed preparation background: a prefab, its texture and two story backgrounds, queued under
	/// the caller's tag.
	/// </summary>
	public static void CreatePreBg(string tagName) {

		SysDownload.Download("Prefab/3D/Mypage/Prep_Bg.prefab",tagName);
		SysDownload.Download("Img/3D/Mypage/Prep_Bg.png",tagName);
		SysDownload.Download("Img/StoryBg01/StoryBg01_004_01.png", tagName);
		SysDownload.Download("Img/StoryBg01/StoryBg01_028_01.png", tagName);
	}

	#endregion
}
