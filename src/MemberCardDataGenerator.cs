/*
 * Builds the list of the user's owned cards, each joined with its master card and character data,
 * and decides for each card which UI actions are grayed out; it also builds and ranks the user's
 * material cards. CreateCard loads the skill-star asset once and wraps every SysUser card in a
 * CardData with level and star-level caps. grayedOutMain then sets each card's flags from
 * character type, deck membership, favorite lock, caps and bloom count, and
 * checkSumBloomGroupCardList re-sorts the list by bloom group and grays evolution for any card
 * that has no other card in its group. CardDataUpdate and CardDataRemove patch an existing list by
 * card number and rerun that group pass. MaterialRecommeded filters owned material cards by type,
 * rarity and attribute, sorts them, repeats each id once per owned copy and keeps at most 20 ids.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Comm;
using static Sys;


public class MemberCardDataGenerator {

	#region field

	/// <summary>
	/// createCard loads this lazily from PathStarAsset on first use. gatStarSkillLevelMax asserts
	/// that it is non-null, so createCard must run before any star-level cap is computed.
	/// </summary>
	SkillStarDataSet m_skillStarDataSet;
	private const string PathStarAsset = "ScriptableObject/Skill/SkillStar.asset";

	/// <summary>
	/// This is the favorite_flag value that grayedOutMain treats as locked. A card with this flag
	/// gets the same partner, evolution-partner and sale gray-out as a card placed in a deck.
	/// </summary>
	private const int FavoritLock = 1;

	#endregion field


	#region property

	/// <summary>
	/// Each of these four properties reads its array from SysUser.Instance on every access.
	/// checkUnitSet and checkContinueDeckNo therefore see the deck state at call time, not a copy
	/// taken when the generator was built.
	/// </summary>
	public Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject[] LessonUnitData {
		get{ return SysUser.Instance.u_deck_lesson; }
		private set{ SysUser.Instance.u_deck_lesson = value; }}

	public Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] PerformanceUnitData {
		get{ return SysUser.Instance.u_deck_performance; }
		private set{ SysUser.Instance.u_deck_performance = value; }}

	public Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject[] FavoriteUnitData {
		get{ return SysUser.Instance.u_deck_favorite; }
		private set{ SysUser.Instance.u_deck_favorite = value; }}

	public Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[] WorkSpotUnitData {
		get{ return SysUser.Instance.u_deck_workspot; }
		private set{ SysUser.Instance.u_deck_workspot = value; }}

	#endregion property


	#region CardUpdate


	/// <summary>
	/// Holds the UI gray-out flags for one card; true means the action is disabled for that card.
	/// grayedOutMain builds a new instance each time, and checkSumBloomGroupCardList may later set
	/// evolutionBase to true but never clears any flag.
	/// </summary>
	public class GrayedOut {

		public bool levelUpBase;
		public bool levelUpPertner;
		public bool paramUp;
		public bool evolutionBase;
		public bool evolutionPertner;
		public bool sale;
	}

	/// <summary>
	/// カード1枚分のデータ
	/// </summary>
	public class CardData {

		/// <summary>
		/// カードデータ
		/// </summary>
		public Comm.Core.Api.GenericObjects.User.UCard.UCardObject uCardData;

		/// <summary>
		/// マスタのカードデータ
		/// </summary>
		public Comm.Core.Api.GenericObjects.Master.MCard.MCardObject mCardData;

		/// <summary>
		/// キャラデータ
		/// </summary>
		public Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject mCharaData;

		/// <summary>
		/// createCard fills this from SysMaster.GetCardMaxLevel, and grayedOutMain compares it with
		/// Level. CardData.CardDataUpdate does not recompute it or starLevelMax.
		/// </summary>
		public int levelMax;

		/// <summary>
		/// Highest skill level that gatStarSkillLevelMax finds for the card's skill star effect
		/// type, or 0 when the card has no skill_star_id.
		/// </summary>
		public int starLevelMax;

		/// <summary>
		/// UIグレーアウトフラグ
		/// </summary>
		public GrayedOut grayedOut;
		#region property

		public int BloomGroupId {
			get{ return mCardData.bloom_group_id; }
		}

		public int Id {
			get{ return uCardData.card_id; }
		}

		public int Rarity {
			get{ return mCardData.rarity; }
		}

		public int CharaId {
			get{ return mCardData.chara_id; }
		}

		public int Bloom {
			get{ return mCardData.bloom; }
		}

		public int Favorite {
			get{ return uCardData.favorite_flag; }
		}

		/// <summary>
		/// This is the user-side card_no, distinct from the master card_id returned by Id. List
		/// lookups, removals and deck membership checks all match on this value.
		/// </summary>
		public long Num {
			get{ return uCardData.card_no; }
		}

		public int? StarId {
			get{ return mCardData.skill_star_id; }
		}

		public int StarLevel {
			get{ return uCardData.star_level; }
		}

		public int Level {
			get{ return uCardData.card_level; }
		}

		public int Specialtraining {
			get{ return uCardData.specialtraining; }
		}

		public int CharaType {
			get{ return mCharaData.chara_type; }
		}
		#endregion property

		/// <summary>
		/// Refetches the user record, the master card and the character in that order. Each lookup
		/// is keyed by an id taken from the record fetched before it.
		/// </summary>
		public void CardDataUpdate(long cardNum_) {
			uCardData = SysUser.GetCardObject(cardNum_);
			mCardData = SysMaster.GetCardObject(uCardData.card_id);
			mCharaData = SysMaster.GetCharaObject(mCardData.chara_id);
		}
	}


	/// <summary>
	/// 枚数変更時に使用する、追加分のカードデータを渡される
	/// </summary>
	/// <param name="cardNums_">Card nums.</param>
	/// <param name="cardDatas_">Card datas.</param>
	public List<CardData> CardDataUpdate(List<long> cardNums_, List<CardData> cardDatas_) {
		// The is test is false only when cardNums_ is null; the list is then returned untouched
		// and the bloom-group pass is skipped. Numbers with no matching CardData in cardDatas_ are
		// skipped, and only matched cards get fresh records and a fresh GrayedOut.
		if (cardNums_ is List<long>) {

			int count = cardNums_.Count;
			for (int i=0; i<count; i++) {
				long cardNum = cardNums_[i];
				CardData cardData = cardDatas_.Find(x => x.Num == cardNum);
				if(cardData != null) {
					cardData.CardDataUpdate(cardNum);
					grayedOutMain(cardData);
				}
			}
		} else {
			return cardDatas_;
		}

		// Reruns the bloom-group pass over the whole list, because a refreshed card can change
		// which cards share a group. The result is a new list sorted by BloomGroupId, not in the
		// caller's order.
		cardDatas_ = checkSumBloomGroupCardList(cardDatas_);
		return cardDatas_;
	}

	public List<CardData> CardDataRemove(List<long> cardNums_, List<CardData> cardDatas_) {
		if (cardNums_ is List<long>) {
			int count = cardNums_.Count;
			// Removal looks up each number with Find, so the backwards walk over cardNums_ does
			// not depend on indices in cardDatas_. Each number removes at most the first CardData
			// with that Num.
			for (int i=count-1; 0<=i; i--) {
				long cardNum = cardNums_[i];
				CardData cardData = cardDatas_.Find(x => x.Num == cardNum);
				if(cardData != null) {
					cardDatas_.Remove(cardData);
				}
			}
		} else {
			return cardDatas_;
		}
		
		// After removal a card may be the only one left in its bloom group, and this pass then
		// grays its evolutionBase. Flags set earlier on the remaining cards stay as they were,
		// because the pass never clears them.
		cardDatas_ = checkSumBloomGroupCardList(cardDatas_);
		return cardDatas_;
	}

	/// <summary>
	/// カードを一覧を生成する
	/// </summary>
	public List<CardData> CreateCard() {
		var ret = createCard();
		return ret;
	}

	/// <summary>
	/// カードを一覧を生成する
	/// </summary>
	private List<CardData> createCard() {

		if(m_skillStarDataSet == null){
			// The asset is loaded once per generator and kept in the field, because
			// gatStarSkillLevelMax needs it for every card in the loop below.
			m_skillStarDataSet = AppResourceManager.Load< SkillStarDataSet >( PathStarAsset, "Member" );
		}

		List<CardData> newDatas = new List<CardData>();

		Comm.Core.Api.GenericObjects.User.UCard.UCardObject[] uCardData = SysUser.Instance.u_card;
		App.Assert(uCardData != null, "uCardData is Null");

		int count = uCardData.Length;
		CardData newData;
		for (int i=0; i<count; i++) {
			newData = new CardData();

			newData.uCardData = uCardData[i];
			newData.mCardData = SysMaster.GetCardObject(newData.uCardData.card_id);
			newData.mCharaData = SysMaster.GetCharaObject(newData.mCardData.chara_id);
			newData.levelMax = SysMaster.GetCardMaxLevel(newData.uCardData.card_id);
			newData.starLevelMax = gatStarSkillLevelMax(newData.mCardData.skill_star_id);

			newDatas.Add(newData);

		}
		
		// grayedOutSet must come after the loop, because it needs every CardData already built. It
		// also returns a new list sorted by bloom group, not in the SysUser order.
		return grayedOutSet(newDatas);
	}
	
	/// <summary>
	/// カードを一覧を生成する
	/// </summary>
	private List<CardData> grayedOutSet(List<CardData> cardDatas_) {

		int count = cardDatas_.Count;
		for (int i=0; i<count; i++) {
			CardData cardData = cardDatas_[i];
			grayedOutMain(cardData);
		}
		
		cardDatas_ = checkSumBloomGroupCardList(cardDatas_);
		return cardDatas_;
	}

	/// <summary>
	/// Flags are applied in a fixed order. The later checks test !flag only to skip cases already
	/// decided, because once a rule sets a flag to true, nothing in this method sets it back.
	/// Example: a CharaType 6 card gets levelUpBase, paramUp, evolutionBase and evolutionPertner
	/// from the first rule and levelUpPertner from the CharaType 6 rule. Only sale then stays
	/// false, unless the card is in a deck or favorite-locked.
	/// </summary>
	private void grayedOutMain(CardData cardData_) {

		GrayedOut grayOut = new GrayedOut();

		// キャラ種類欄がサポートカードの場合は全グレーアウト
		if (cardData_.CharaType == 4 || cardData_.CharaType == 5 || cardData_.CharaType == 6) {
			grayOut.levelUpBase = true;
			grayOut.paramUp = true;
			grayOut.evolutionBase = true;
			grayOut.evolutionPertner = true;
		} 

		// ユニットに設定されているキャラ / お気に入りに設定されているキャラ / 稼働スポットに設定されているキャラ の場合
		if (checkUnitSet(cardData_.Num) || cardData_.Favorite == FavoritLock) 
		{
			// A card found in any lesson, performance, favorite or work-spot deck, or whose
			// favorite_flag equals FavoritLock, cannot be used as a partner or evolution partner
			// and cannot be sold.
			grayOut.levelUpPertner = true;
			grayOut.evolutionPertner = true;
			grayOut.sale = true;
		}

		// ＬｖＭＡＸ到達 / スキルレベルマックス
		if (!grayOut.levelUpBase && cardData_.StarLevel >= cardData_.starLevelMax && cardData_.Level >= cardData_.levelMax) {
			// Both caps must be reached. With levelMax 50 and starLevelMax 5, a card at Level 50
			// and StarLevel 3 keeps levelUpBase false. When starLevelMax is 0, any StarLevel of 0
			// or more meets the star condition.
			grayOut.levelUpBase = true;
		}

		// キャラ種類欄がサポートカードの場合
		if(!grayOut.levelUpPertner && cardData_.CharaType == 6){
			grayOut.levelUpPertner = true;
		}

		// 特訓回数が上限
		if (!grayOut.paramUp && cardData_.Specialtraining >= 3) {
			// A Specialtraining count of 3 or more grays out paramUp.
			grayOut.paramUp = true;
		}

		// 進化回数２回以上
		if (!grayOut.evolutionBase && cardData_.Bloom >= 2) {
			// A Bloom of 2 or more grays out evolutionBase.
			grayOut.evolutionBase = true;
		}

		// 現在選択しているユニット枠の次の枠のデッキ枠の場合
		if (!grayOut.evolutionBase && checkContinueDeckNo(cardData_.Num)) {
			// checkContinueDeckNo is reached only while evolutionBase is still false, so its deck
			// scan runs only for cards that passed the earlier rules.
			grayOut.evolutionBase = true;
		}

		// グレーアウトをセットする
		cardData_.grayedOut = grayOut;
	}

	/// <summary>
	/// 進化同グループIDのカードリストを進化回数からソートして取得する
	/// </summary>
	/// <returns>The bloom group card list.</returns>
	/// <param name="cardDatas_">Card datas.</param>
	private List<CardData> checkSumBloomGroupCardList(List<CardData> cardDatas_) {

		//素材カード一覧
		int count = cardDatas_.Count;
		// The list is copied into an array so that System.Array.Sort can reorder it with
		// compareArray. That sort is not stable, so cards with equal BloomGroupId may come out in
		// any order.
		CardData[] cardListArray = new CardData[count];
		
		//同名カード判定
		for (int j=0; j<count; j++) {
			cardListArray[j] = cardDatas_[j];
		}

		//同名カード判定
		//引数に指定する比較メソッドは、比較する2つの値xとyと比較し、x＜y時は負数、x＞y時は正数、x＝y時は0を返す。
		System.Array.Sort(cardListArray, compareArray);
		

		//同名カード判定 and 枠残り数判定
		for (int l=0; l<count; l++) {

			CardData row = cardListArray[l];
			
			// Only cards whose evolutionBase is still false are checked. After sorting, the cards
			// of one group sit next to each other, so a neighbour with the same BloomGroupId means
			// the group has at least two cards. A neighbour counts even when its own evolutionBase
			// is already true. Example: with groups 3, 3 and 8, both 3s keep their flag, and the 8
			// has no match and is grayed out.
			if (!row.grayedOut.evolutionBase == true) {
				int r = l + 1;
				int g = l - 1;
				
				//経験値素材一覧の次をチェック
				//カード情報がNULLでないかつ最後のカードではない
				if (r < count && row.BloomGroupId == cardListArray[r].BloomGroupId) {
					continue;
				}
				
				//経験値素材一覧の前をチェック
				//カード情報がNULLでないかつ先頭のカードではない
				if (g >= 0 && row.BloomGroupId == cardListArray[g].BloomGroupId) {
					continue;
				}
				
				//現在のPLAYERが持っているカード枚数が２枚以上か
				//default
				row.grayedOut.evolutionBase = true;
			}
		}

		// A new List is returned and the caller's list is not reordered, so callers must use the
		// return value.
		return new List<CardData>(cardListArray);
	}
	
	
	/// <returns>The array.</returns>
	private int compareArray(CardData x, CardData y){
		// Orders by BloomGroupId ascending only; cards with equal ids compare as 0.
		if(x.BloomGroupId > y.BloomGroupId){
			return 1;
		} else if(x.BloomGroupId < y.BloomGroupId){
			return -1;
		} else {
			return 0;
		}
	}

	/// <summary>
	/// 次の選択中のユニット枠のデッキ枠ならTrueそれ以外はfalse
	/// </summary>
	/// <returns><c>true</c>, if continue deck no was checked, <c>false</c> otherwise.</returns>
	/// <param name="cardNum_">Card number.</param>
	private bool checkContinueDeckNo(long cardNum_){

		// Returns true only when continue_main exists, has a use_deck_no, and the card sits in a
		// lesson deck whose deck_no equals that number. Performance, favorite and work-spot decks
		// are not checked here.
		if(SysUser.Instance.u_continue.continue_main != null){
			int? useDeckNo = SysUser.Instance.u_continue.continue_main.use_deck_no;
			
			if(useDeckNo.HasValue){
			
				int deckNo = SysUser.Instance.u_continue.continue_main.use_deck_no.Value;
				
				if(LessonUnitData != null){
					//レッスン
					for (int i = 0; i < 5; i++) {
						// The loop reads indices 0 to 4 directly, so a non-null LessonUnitData
						// needs at least five entries.
						Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject row = LessonUnitData[i];
						
						if (row.deck_no == deckNo) {
							if (row.card_no_1.HasValue && row.card_no_1.Value == cardNum_) {
								return true;
							}
							if (row.card_no_2.HasValue && row.card_no_2.Value == cardNum_) {
								return true;
							}
							if (row.card_no_3.HasValue && row.card_no_3.Value == cardNum_) {
								return true;
							}
							if (row.card_no_4.HasValue && row.card_no_4.Value == cardNum_) {
								return true;
							}
							if (row.card_no_5.HasValue && row.card_no_5.Value == cardNum_) {
								return true;
							}
						}
					}
				}
			}
		}
		
		
		return false;
	}

	/// <summary>
	/// ユニットを組んでいるカードのカード番号ならTrue それ以外はFalse
	/// </summary>
	/// <returns><c>true</c>, if unit set was checked, <c>false</c> otherwise.</returns>
	/// <param name="cardNum_">Card number.</param>
	private bool checkUnitSet(long cardNum_){
		//レッスン
		if(LessonUnitData != null){
			// Lesson and performance arrays are read at indices 0 to 4, and favorite and work-spot
			// arrays at index 0 only, so each non-null array needs at least that many entries. The
			// first deck slot that matches cardNum_ returns true.
			for (int i = 0; i < 5; i++) {
				Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject row = LessonUnitData[i];
				
				if (row.card_no_1.HasValue && row.card_no_1.Value == cardNum_) {
					return true;
				}
				if (row.card_no_2.HasValue && row.card_no_2.Value == cardNum_) {
					return true;
				}
				if (row.card_no_3.HasValue && row.card_no_3.Value == cardNum_) {
					return true;
				}
				if (row.card_no_4.HasValue && row.card_no_4.Value == cardNum_) {
					return true;
				}
				if (row.card_no_5.HasValue && row.card_no_5.Value == cardNum_) {
					return true;
				}
			}
		}
		//パフォーマンス
		if(PerformanceUnitData != null){
			for (int i = 0; i < 5; i++) {
				Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject row = PerformanceUnitData[i];

				if (row.card_no_1.HasValue && row.card_no_1.Value == cardNum_) {
					return true;
				}
				if (row.card_no_2.HasValue && row.card_no_2.Value == cardNum_) {
					return true;
				}
				if (row.card_no_3.HasValue && row.card_no_3.Value == cardNum_) {
					return true;
				}
				if (row.card_no_4.HasValue && row.card_no_4.Value == cardNum_) {
					return true;
				}
				if (row.card_no_5.HasValue && row.card_no_5.Value == cardNum_) {
					return true;
				}
			}
		}
		//お気に入り
		if(FavoriteUnitData != null){
			for (int i = 0; i < 1; i++) {
				Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject row = FavoriteUnitData[i];
				
				if (row.card_no_1 == cardNum_) {
					return true;
				}
				if (row.card_no_2.HasValue && row.card_no_2.Value == cardNum_) {
					return true;
				}
				if (row.card_no_3.HasValue && row.card_no_3.Value == cardNum_) {
					return true;
				}
				if (row.card_no_4.HasValue && row.card_no_4.Value == cardNum_) {
					return true;
				}
				if (row.card_no_5.HasValue && row.card_no_5.Value == cardNum_) {
					return true;
				}
			}
		}
		//稼働スポット
		if(WorkSpotUnitData != null){
			for (int i = 0; i < 1; i++) {
				Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject row = WorkSpotUnitData[i];
				
				// Work-spot slots hold plain numbers where 0 marks an empty slot, so a card number
				// of 0 never matches here.
				if (row.card_no_1 != 0 && row.card_no_1 == cardNum_) {
					return true;
				}
				if (row.card_no_2 != 0 && row.card_no_2 == cardNum_) {
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// スキルレベルの上限を取得する
	/// </summary>
	/// <returns>The star skill level max.</returns>
	/// <param name="skillStarId">Skill star identifier.</param>
	private int gatStarSkillLevelMax(int? skillStarId) {

		// The level stays 0 and is returned when skillStarId is null.
		int level = 0;

		App.Assert(m_skillStarDataSet != null, "m_skillStarDataSet is Null");

		if (skillStarId.HasValue) {
			int countStar = m_skillStarDataSet.skillStarDataList.Count;
			int countEffect = m_skillStarDataSet.skillStarEffectDataList.Count;

			//秘書カードのSkillStarIdは１つなので効果（SkillStarData）が複数あっても
			//共通の効果の場合は１つのSkillStarIdで済む場合がある。
			//effectTypeがSkillStarDataSetとスキルカードのMCardは一致するので
			//スキルカードのmEffectTypeを調べるのにSkillStarDataIdを見つける必要がある。
			int effectType = 0;
			// Only the first SkillStarData with this id supplies effectType. The second loop then
			// takes the highest mSkillLevel among all effect entries of that type, so entries with
			// levels 1, 3 and 5 give 5. If no star data matches, effectType stays 0 and the search
			// runs for type id 0.
			for (int i=0; i<countStar; i++) {
				SkillStarData data = m_skillStarDataSet.skillStarDataList[i];
				if (data.mSkillStartID == skillStarId && skillStarId != null) {
					effectType = data.mEffectType;
					break;
				}
			}
			for (int i=0; i<countEffect; i++) {
				SkillStarEffectData data = m_skillStarDataSet.skillStarEffectDataList[i];
				if (effectType == data.mEffectTypeId) {
					if (data.mSkillLevel > level) {
						level = data.mSkillLevel;
					}
				}
			}
		}


		return level;
	}

	#endregion CardUpdate

	#region Material

	/// <param name="materialCardDataList_"></param>
	public List<MaterialCardData> ResetSelectNum(List<MaterialCardData> materialCardDataList_) {

		// Clears SelectNum in place and returns the same list object.
		int count = materialCardDataList_.Count;
		for (int i=0; i<count; i++) {
			materialCardDataList_[i].SelectNum = 0;	
		}

		return materialCardDataList_;
	}

	/// <returns>The card data.</returns>
	public List<MaterialCardData> CreateMaterialCardData() {

		List<MaterialCardData> dataList = new List<MaterialCardData>();

		// Each MaterialCardData constructor scans u_card_material again for its card_id, so
		// building the list scans the array once per row. If several rows share a card_id, every
		// instance wraps the first of them.
		int count = SysUser.Instance.u_card_material.Length;
		for (int i=0; i<count; i++) {
			Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject uCard = SysUser.Instance.u_card_material[i];

			dataList.Add(new MaterialCardData(uCard.card_id));
		}

		// The sort uses compareMaterialCard, which fetches both master cards on every comparison.
		dataList.Sort(compareMaterialCard);

		return dataList;
	}


	/// <summary>
	/// カードの情報でソートをする
	/// </summary>
	private int compareMaterialCard(MaterialCardData x, MaterialCardData y) {
		
		Comm.Core.Api.GenericObjects.Master.MCard.MCardObject xCard = SysMaster.GetCardObject(x.CardId);
		Comm.Core.Api.GenericObjects.Master.MCard.MCardObject yCard = SysMaster.GetCardObject(y.CardId);



		//キャラ
		int ret = 0;
		// Cards are ordered by chara_id ascending, then rarity descending, then attr_type
		// ascending. Cards equal on all three compare as 0, and List.Sort may place them in any
		// order.
		ret = compareMaterialCardInt(xCard.chara_id, yCard.chara_id, CardSortFilterManager.OrderType.Ascending);
		if (ret == 0) {

			//レアリティ
			ret = compareMaterialCardInt(xCard.rarity, yCard.rarity, CardSortFilterManager.OrderType.Descending);
			if (ret == 0) {
			
				//属性
				ret = compareMaterialCardInt(xCard.attr_type, yCard.attr_type, CardSortFilterManager.OrderType.Ascending);
			}
		}

		return ret;
	}

	private int compareMaterialCardInt(int x, int y, CardSortFilterManager.OrderType orderType_){

		// Descending just swaps the signs: for x 3 and y 1, Ascending gives 1 and Descending gives
		// -1.
		if(orderType_ == CardSortFilterManager.OrderType.Ascending){
			if(x > y){
				return 1;
			} else if(x < y) {
				return -1;
			} else {
				return 0;
			}
		} else {
			if(x < y){
				return 1;
			} else if(x > y){
				return -1;
			} else {
				return 0;
			}
		}


	}


	public enum MaterialCardType{
		/// <summary>
		/// 経験値
		/// </summary>
		Exp,
		/// <summary>
		/// スキル
		/// </summary>
		Skill,
		/// <summary>
		/// オールマイティー
		/// </summary>
		All,
	}

	public enum SelectRarity{
		/// <summary>
		/// 未選択
		/// </summary>
		None,
		N,
		R,
		SR,
	}

	/// <summary>
	/// 素材カードの状態によるデータ
	/// </summary>
	public class MaterialCardData {

		public Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject uCardMaterial;

		/// <summary>
		/// If no row has cardId_, uCardMaterial stays null and CardId and Num cannot be read.
		/// SelectNum then keeps its default of 0.
		/// </summary>
		public MaterialCardData(int cardId_){

			int count = SysUser.Instance.u_card_material.Length;
			for (int i=0; i<count; i++) {
				Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject row = SysUser.Instance.u_card_material[i];
				
				if(cardId_ == row.card_id){
					uCardMaterial = row;
					
					SelectNum = 0;
					
					break;
				}
			}

		}

		/// <summary>
		/// カードNO
		/// </summary>
		/// <value>The number.</value>
		public int CardId {
			get{ return uCardMaterial.card_id; }
		}

		/// <summary>
		/// 所持数
		/// </summary>
		/// <value>The number.</value>
		public int Num {
			get{ return uCardMaterial.num; }
		}

		/// <summary>
		/// 選択枚数
		/// </summary>
		/// <value>The number.</value>
		public int SelectNum {
			// Callers set this selection count; the constructor and ResetSelectNum reset it to 0.
			get;
			set;
		}
	}


	/// <summary>
	/// 物凄く適当に引き数を設計してあるのが原因でひっどいメソッドになっとります。ごめんなさい。
	/// </summary>
	/// <returns>The recommeded.</returns>
	/// <param name="baseCardAttrType_">Base card attribute type.</param>
	/// <param name="materialCardType_">Material card type.</param>
	/// <param name="selectRarity_">Select rarity.</param>
	public static List<int> MaterialRecommeded(Sys.AttrType baseCardAttrType_, MaterialCardType materialCardType_, SelectRarity selectRarity_, bool baseSumAttr_) {

		List<int> retCardIdList = new List<int>();
		List<Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject> materialObjList = new List<Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject>();

		Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject[] uCardMaterials = SysUser.Instance.u_card_material;

		// Each row must pass three filters. First, chara_type must be 4 for Exp, 5 for Skill, or 4
		// or 5 for All. Second, rarity must be 1, 2 or 3 for N, R or SR, while None accepts any
		// rarity. Third, the attribute must equal baseCardAttrType_ when baseSumAttr_ is true and
		// differ from it when false.
		for (int i=0, count=uCardMaterials.Length; i<count; i++) {
			var row = uCardMaterials[i];

			Comm.Core.Api.GenericObjects.Master.MCard.MCardObject mCardData = SysMaster.GetCardObject(row.card_id);
			Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject mCharaData = SysMaster.GetCharaObject(mCardData.chara_id);
			
			switch (materialCardType_) {

			case MaterialCardType.Exp:

				if(mCharaData.chara_type == 4){
					switch (selectRarity_) {
					case SelectRarity.N:
						if(mCardData.rarity == 1){
							if (baseSumAttr_) {
								if ((Sys.AttrType)(mCardData.attr_type) == baseCardAttrType_) {
									materialObjList.Add(row);
								} 
							} else {
								if ((Sys.AttrType)(mCardData.attr_type) != baseCardAttrType_) {
									materialObjList.Add(row);
								}
							}
						}
						break;
					case SelectRarity.R:
						if(mCardData.rarity == 2){
							if (baseSumAttr_) {
								if ((Sys.AttrType)(mCardData.attr_type) == baseCardAttrType_) {
									materialObjList.Add(row);
								} 
							} else {
								if ((Sys.AttrType)(mCardData.attr_type) != baseCardAttrType_) {
									materialObjList.Add(row);
								}
							}
						}
						break;
					case SelectRarity.SR:
						if(mCardData.rarity == 3){
							if (baseSumAttr_) {
								if ((Sys.AttrType)(mCardData.attr_type) == baseCardAttrType_) {
									materialObjList.Add(row);
								} 
							} else {
								if ((Sys.AttrType)(mCardData.attr_type) != baseCardAttrType_) {
									materialObjList.Add(row);
								}
							}
						}
						break;
					case SelectRarity.None:
						if (baseSumAttr_) {
							if ((Sys.AttrType)(mCardData.attr_type) == baseCardAttrType_) {
								materialObjList.Add(row);
							} 
						} else {
							if ((Sys.AttrType)(mCardData.attr_type) != baseCardAttrType_) {
								materialObjList.Add(row);
							}
						}
						break;
					}
				}
				break;
			case MaterialCardType.Skill:
				if(mCharaData.chara_type == 5){
					switch (selectRarity_) {
					case SelectRarity.N:
						if(mCardData.rarity == 1){
							if (baseSumAttr_) {
								if ((Sys.AttrType)(mCardData.attr_type) == baseCardAttrType_) {
									materialObjList.Add(row);
								} 
							} else {
								if ((Sys.AttrType)(mCardData.attr_type) != baseCardAttrType_) {
									materialObjList.Add(row);
								}
							}
						}
						break;
					case SelectRarity.R:
						if(mCardData.rarity == 2){
							if (baseSumAttr_) {
								if ((Sys.AttrType)(mCardData.attr_type) == baseCardAttrType_) {
									materialObjList.Add(row);
								} 
							} else {
								if ((Sys.AttrType)(mCardData.attr_type) != baseCardAttrType_) {
									materialObjList.Add(row);
								}
							}
						}
						break;
					case SelectRarity.SR:
						if(mCardData.rarity == 3){
							if (baseSumAttr_) {
								if ((Sys.AttrType)(mCardData.attr_type) == baseCardAttrType_) {
									materialObjList.Add(row);
								} 
							} else {
								if ((Sys.AttrType)(mCardData.attr_type) != baseCardAttrType_) {
									materialObjList.Add(row);
								}
							}
						}
						break;
					case SelectRarity.None:
						if (baseSumAttr_) {
							if ((Sys.AttrType)(mCardData.attr_type) == baseCardAttrType_) {
								materialObjList.Add(row);
							} 
						} else {
							if ((Sys.AttrType)(mCardData.attr_type) != baseCardAttrType_) {
								materialObjList.Add(row);
							}
						}
						break;
					}
				}
				break;
			case MaterialCardType.All:
				if(mCharaData.chara_type == 4 || mCharaData.chara_type == 5){
					switch (selectRarity_) {
					case SelectRarity.N:
						if(mCardData.rarity == 1){
							if (baseSumAttr_) {
								if ((Sys.AttrType)(mCardData.attr_type) == baseCardAttrType_) {
									materialObjList.Add(row);
								} 
							} else {
								if ((Sys.AttrType)(mCardData.attr_type) != baseCardAttrType_) {
									materialObjList.Add(row);
								}
							}
						}
						break;
					case SelectRarity.R:
						if(mCardData.rarity == 2){
							if (baseSumAttr_) {
								if ((Sys.AttrType)(mCardData.attr_type) == baseCardAttrType_) {
									materialObjList.Add(row);
								} 
							} else {
								if ((Sys.AttrType)(mCardData.attr_type) != baseCardAttrType_) {
									materialObjList.Add(row);
								}
							}
						}
						break;
					case SelectRarity.SR:
						if(mCardData.rarity == 3){
							if (baseSumAttr_) {
								if ((Sys.AttrType)(mCardData.attr_type) == baseCardAttrType_) {
									materialObjList.Add(row);
								} 
							} else {
								if ((Sys.AttrType)(mCardData.attr_type) != baseCardAttrType_) {
									materialObjList.Add(row);
								}
							}
						}
						break;
					case SelectRarity.None:
						if (baseSumAttr_) {
							if ((Sys.AttrType)(mCardData.attr_type) == baseCardAttrType_) {
								materialObjList.Add(row);
							} 
						} else {
							if ((Sys.AttrType)(mCardData.attr_type) != baseCardAttrType_) {
								materialObjList.Add(row);
							}
						}
						break;
					}
				}
				break;
			}
		}

		//レアリティ、パラメーターでソート
		retCardIdList.AddRange(materialRecommededSort(materialObjList));

		//おすすめ素材を20件まで絞る処理

		if (retCardIdList.Count >= 20) {
			// Keeps only the first 20 ids in sorted order. Because each id is repeated once per
			// owned copy, a single card with num 25 can fill all 20 slots.
			List<int> copyList = new List<int>(retCardIdList);

			retCardIdList = new List<int>();
			for (int i=0; i<20; i++) {
				retCardIdList.Add(copyList[i]);
			}

			return retCardIdList;

		} else {
			return retCardIdList;
		}



	}


	/// <summary>
	/// おすすめ素材のソート
	/// </summary>
	/// <returns>The recommeded sort.</returns>
	/// <param name="materialObjList_">Material object list.</param>
	private static List<int> materialRecommededSort(List<Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject> materialObjList_){


		List<int> ret = new List<int>();

		// Sorts the caller's list in place before expanding it.
		materialObjList_.Sort(compareMaterialRecommeded);

		
		int count = materialObjList_.Count;
		for (int i=0; i<count; i++) {
			var row = materialObjList_[i];

			// Each card_id is added once per owned copy, so a num of 3 adds the id three times and
			// a num of 0 or below adds nothing.
			if (row.num != 0) {
				for (int k = 0; k < row.num; k++) {
					ret.Add(row.card_id);
				}
			}
		}
		
		return ret;
	}

	/// <summary>
	/// おすすめ素材カードのレアリティ、パラメーターでソート
	/// </summary>
	/// <returns>The material recommeded.</returns>
	/// <param name="x">The x coordinate.</param>
	/// <param name="y">The y coordinate.</param>
	private static int compareMaterialRecommeded(Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject x, Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject y) {
		
		Comm.Core.Api.GenericObjects.Master.MCard.MCardObject xCard = SysMaster.GetCardObject(x.card_id);
		Comm.Core.Api.GenericObjects.Master.MCard.MCardObject yCard = SysMaster.GetCardObject(y.card_id);
		// Higher rarity sorts first. Within a rarity, the lower total of action, comedy and
		// serious sorts first, so weaker materials of the same rarity are listed ahead of stronger
		// ones.
		if(xCard.rarity < yCard.rarity){
			return 1;
		} else if(xCard.rarity > yCard.rarity){
			return -1;
		} else {
			// Both totals come from GetCardParamator called with the same arguments 1, 0 and null,
			// so only the card ids differ between the two calls.
			SysMaster.CardParamator xParam = SysMaster.GetCardParamator(xCard.card_id, 1, 0, null);
			SysMaster.CardParamator yParam = SysMaster.GetCardParamator(yCard.card_id, 1, 0, null);

			int xTotal = xParam.action + xParam.comedy + xParam.serious;
			int yTotal = yParam.action + yParam.comedy + yParam.serious;

			if(xTotal >  yTotal) {
				return 1;
			} else if (xTotal < yTotal){
				return -1;
			} else {
				return 0;
			}
		}

	}
	#endregion Material
}
