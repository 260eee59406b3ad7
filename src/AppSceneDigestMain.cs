/*
 * Runs the digest scene: it takes the play result handed over by the previous screen, fetches
 * every asset the digest needs, builds the UI, 3D background and sequence prefabs, and releases
 * them on exit. FromNext must run before DownloadResource, because the card and character ids, the
 * guest card and the reward lists it fills decide which icons, card images and voice sheets are
 * fetched. DownloadResource must finish before Init, since it loads the per-program DigestDataSet
 * and fills the sound and material dictionaries that Init and UnloadResource read. Init also
 * decides clear or failure from the satisfy points and hands the built panels to the
 * DigestMainManager added in onAwake.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Comm.Core.Api.GenericObjects.Others;
using PrideRia;
using UnityEngine;

/// <summary>
/// Implements the scene entry points; of the three ways in, only FromNext does work, while FromJump
/// and FromBack just raise an assertion.
/// </summary>
public class AppSceneDigestMain : AppScene<AppSceneDigestMain>, IAppScene
{
	/// <summary>
	/// Every download, loaded asset and created instance of this scene passes this tag, and
	/// UnloadResource releases the same tag through AppTagManager.ReleaseTags.
	/// </summary>
	public const string TagName = "DigestMain";
    /// <summary>
    /// Empty holder created in onAwake under this object; Init parents every digest sequence
    /// instance under it, so onAwake has to run before Init.
    /// </summary>
    private GameObject m_digestMainFluxManager;
    /// <summary>
    /// Sequence instances stay null until Init creates them from the matching path constants; the
    /// _Sd fields hold the one variant picked per deck slot.
    /// </summary>
    public GameObject digestSequence_00_01;
    public GameObject digestSequence_01_01;
    public GameObject digestSequence_02_01;
    public GameObject digestSequence_03_01;
    public GameObject digestSequence_04_01;
    public GameObject digestSequence_05_01;
    public GameObject digestSequence_06_01;
    public GameObject digestSequence_02_01_Sd01;
    public GameObject digestSequence_03_01_Sd02;
    public GameObject digestSequence_03_01_Sd03;
    public GameObject digestSequence_04_01_Sd04;
	public GameObject digestSequence_04_01_Sd05;

	/// <summary>
	/// Base sequence prefabs, each downloaded in DownloadResource and instantiated once in Init.
	/// </summary>
	const string digestSequence_00_01_path = "Prefab/3D/DigestMain/Sequence/" + "Digest_00_01.prefab";
	const string digestSequence_01_01_path = "Prefab/3D/DigestMain/Sequence/" + "Digest_01_01.prefab";
	const string digestSequence_02_01_path = "Prefab/3D/DigestMain/Sequence/" + "Digest_02_01.prefab";
	const string digestSequence_03_01_path = "Prefab/3D/DigestMain/Sequence/" + "Digest_03_01.prefab";
	const string digestSequence_04_01_path = "Prefab/3D/DigestMain/Sequence/" + "Digest_04_01.prefab";
	const string digestSequence_05_01_path = "Prefab/3D/DigestMain/Sequence/" + "Digest_05_01.prefab";
	const string digestSequence_06_01_path = "Prefab/3D/DigestMain/Sequence/" + "Digest_06_01.prefab";
	/// <summary>
	/// Three variants per deck slot (01Com, 02Act, 03Ser) for five slots; DownloadResource fetches
	/// all fifteen and Init instantiates one per slot according to the card's attribute.
	/// </summary>
	const string digestSequence_02_01_Sd01_01Com = "Prefab/3D/DigestMain/Sequence/" + "Digest_02_01_Sd01_01Com.prefab";
	const string digestSequence_02_01_Sd01_02Act = "Prefab/3D/DigestMain/Sequence/" + "Digest_02_01_Sd01_02Act.prefab";
	const string digestSequence_02_01_Sd01_03Ser = "Prefab/3D/DigestMain/Sequence/" + "Digest_02_01_Sd01_03Ser.prefab";
	const string digestSequence_03_01_Sd02_01Com = "Prefab/3D/DigestMain/Sequence/" + "Digest_03_01_Sd02_01Com.prefab";
    const string digestSequence_03_01_Sd02_02Act = "Prefab/3D/DigestMain/Sequence/" + "Digest_03_01_Sd02_02Act.prefab";
	const string digestSequence_03_01_Sd02_03Ser = "Prefab/3D/DigestMain/Sequence/" + "Digest_03_01_Sd02_03Ser.prefab";
	const string digestSequence_03_01_Sd03_01Com = "Prefab/3D/DigestMain/Sequence/" + "Digest_03_01_Sd03_01Com.prefab";
	const string digestSequence_03_01_Sd03_02Act = "Prefab/3D/DigestMain/Sequence/" + "Digest_03_01_Sd03_02Act.prefab";
	const string digestSequence_03_01_Sd03_03Ser = "Prefab/3D/DigestMain/Sequence/" + "Digest_03_01_Sd03_03Ser.prefab";
	const string digestSequence_04_01_Sd04_01Com = "Prefab/3D/DigestMain/Sequence/" + "Digest_04_01_Sd04_01Com.prefab";
	const string digestSequence_04_01_Sd04_02Act = "Prefab/3D/DigestMain/Sequence/" + "Digest_04_01_Sd04_02Act.prefab";
	const string digestSequence_04_01_Sd04_03Ser = "Prefab/3D/DigestMain/Sequence/" + "Digest_04_01_Sd04_03Ser.prefab";
	const string digestSequence_04_01_Sd05_01Com = "Prefab/3D/DigestMain/Sequence/" + "Digest_04_01_Sd05_01Com.prefab";
	const string digestSequence_04_01_Sd05_02Act = "Prefab/3D/DigestMain/Sequence/" + "Digest_04_01_Sd05_02Act.prefab";
	const string digestSequence_04_01_Sd05_03Ser = "Prefab/3D/DigestMain/Sequence/" + "Digest_04_01_Sd05_03Ser.prefab";
    /// <summary>
    /// Assigned only in Init's non-camp branch from the Render_SpotLight instance; it stays
    /// unassigned when EventCampFlag is true.
    /// </summary>
    public RenderSpotLightMain renderSpotLightMain;
    /// <summary>
    /// DownloadResource awaits both lists to learn which cue sheets to fetch, and Init passes them
    /// to DigestMainManager together with the sound objects that play them.
    /// </summary>
    const string assetMasterVoice = "ScriptableObject/Digest/DigestMasterVoice.asset";
	const string assetMasterSe = "ScriptableObject/Digest/DigestMasterSe.asset";
    public TouchScreen dialogTouchScreen;   // タッチを受け付けるやつ　99とか
	public const string SkillLinkAssetPath = "ScriptableObject/Skill/SkillLink.asset";
    public const string SkillStarAssetPath = "ScriptableObject/Skill/SkillStar.asset";
    public const string digestMainEvCutinPath = "Prefab/UI/DigestMain/DigestMain_EvCutin.prefab";
	/// <summary>
	/// Maps a material column name to its texture path; Init fills it from Texture-type material
	/// entries and then reads the keys flyerB, flyerF, bg, bg02 and bg02Mask.
	/// </summary>
	private Dictionary<string, string> m_texturePathList = new Dictionary<string, string>();
	/// <summary>
	/// Cue sheets registered in Init, keyed by the sound entry's mSeq; since digestSoundDataList is
	/// keyed by mSeq as well, no key repeats here.
	/// </summary>
	public Dictionary<string, AppCueSheet> appCueSheetList = new Dictionary<string, AppCueSheet>();

    // リザルト演出に使用 ここから
    /// <summary>
    /// スコア（内部用）
    /// </summary>
    public long score01 { get; set; }
    /// <summary>
    /// Together with score01, these hold the satisfy points of card slots 1 to 5 in the selected
    /// deck at the selected boost, set in Init.
    /// </summary>
    public long score02 { get; set; }
    public long score03 { get; set; }
    public long score04 { get; set; }
    public long score05 { get; set; }
    /// <summary>
    /// トレジャー取得個数
    /// </summary>
    /// <value> 獲得した個数 </value>
    public int tresureCount { get; set; }
    /// <summary>
    /// スコアの上限
    /// </summary>
    /// <value> クリアに必要な点数 </value>
    public uint needScore { get; set; }
    /// <summary>
    /// nowScore is the point total already given (Info.Digest.Point.gave); Init counts the run as
    /// cleared when this run's score plus nowScore reaches needScore.
    /// </summary>
    public uint nowScore { get; set; }
    /// <summary>
    /// Raw satisfy point of the selected deck at the selected boost; Init passes it through
    /// ProtectionSorceryDouble before adding it to anything.
    /// </summary>
    public long getScore { get; set; }
    /// <summary>
    /// Card ids of deck slots 1 to 5 plus the guest card in chr06, set in Init; chr01 to chr05 also
    /// decide which attribute sequence each slot gets.
    /// </summary>
    public int chr01 { get; set; }
    public int chr02 { get; set; }
    public int chr03 { get; set; }
    public int chr04 { get; set; }
    public int chr05 { get; set; }
    public int chr06 { get; set; }
    /// <summary>
    /// Full character names for the same six slots; chrName06 is the guest card's character.
    /// </summary>
    public string chrName01 { get; set; }
    public string chrName02 { get; set; }
    public string chrName03 { get; set; }
    public string chrName04 { get; set; }
    public string chrName05 { get; set; }
    public string chrName06 { get; set; }
    /// <summary>
    /// Info comes from the digestInfo argument and GuestInfo from guestPlayerInfo; DeckInfo is the
    /// entry of Info.DeckInfo at the selected deck number.
    /// </summary>
    public DigestData.Info Info;
    public DigestData.DeckInfo DeckInfo;
    public DigestData.GuestInfo GuestInfo;

    /// <summary>
    /// Selected boost number from Info.PlayInfo; it indexes both DeckInfo.satisfyPoint and
    /// memberSatisfyPoint in Init.
    /// </summary>
    int m_boost { get; set; }

    public bool clearFlag { get; set; }     // true = クリア false = 失敗

    /// <summary>
    /// アイテム反映フラグ(0 = 反映しない そうでもない場合反映)
    /// </summary>
    public int itemOverFlag { get; set; }

    /// <summary>
    /// Per-program asset loaded in DownloadResource; setBasicData, setMaterialData and setSoundData
    /// copy its lists into the dictionaries below.
    /// </summary>
    public DigestDataSet digestDataSet { get; set; }
    /// <summary>
    /// Attribute type of the performance, copied from Info.BasicInfo in FromNext.
    /// </summary>
    public int masterDigestAttribute { get; set; }
    /// <summary>
    /// Coin amount from a type 2 clear reward, reset to zero in FromNext; with several type 2
    /// entries the last one wins.
    /// </summary>
    public int getCoin { get; set; }
    /// <summary>
    /// programId and performanceId name the DigestDataSet asset that DownloadResource loads.
    /// </summary>
    public int programId { get; set; }
    public int performanceId { get; set; }
    /// <summary>
    /// Reward sets read from the args in FromNext; when a set is null its reward list stays as it
    /// was.
    /// </summary>
    ItemEventInfoRoot.ItemEventInfoRootObject performanceClear { get; set; }
    ItemEventInfoRoot.ItemEventInfoRootObject performanceFirstClear { get; set; }

	// List
    public Dictionary<string, DigestSoundData> digestSoundDataList;
    /// <summary>
    /// Material entries keyed by mColumn; an entry with an empty mPath is neither downloaded nor
    /// mapped to a texture.
    /// </summary>
    public Dictionary<string, DigestMaterialData> digestMaterialDataList;
    /// <summary>
    /// Basic entries keyed by mColumn, built by setBasicData from the DigestDataSet.
    /// </summary>
    public Dictionary<string, DigestBasicData> digestBasicDataList;

	/// <summary>
	/// One ItemInfo per clear reward of type 20, 3 or 100 to 102; its icons are downloaded, and its
	/// count becomes tresureCount when the run clears.
	/// </summary>
	public List<ItemInfo> getItemList = new List<ItemInfo>();
    /// <summary>
    /// First-clear rewards copy every entry's type and amount but leave id at 0, so their icons are
    /// looked up with id 0.
    /// </summary>
    public List<ItemInfo> getFirstItemList = new List<ItemInfo>();

    /// <summary>
    /// Character ids of deck slots 1 to 5, resolved in FromNext from each master card; the guest's
    /// character is looked up where needed instead.
    /// </summary>
    private int _charId1;
    private int _charId2;
    private int _charId3;
    private int _charId4;
    private int _charId5;
    private int _charId6;
    /// <summary>
    /// Master card ids of deck slots 1 to 5; FromNext gets each one from the user card the deck
    /// slot points to.
    /// </summary>
    private int _cardId1;
    private int _cardId2;
    private int _cardId3;
    private int _cardId4;
    private int _cardId5;

    /// <summary>
    /// String categories loaded one by one in Init and unloaded together in UnloadResource.
    /// </summary>
    private FixedStringAppCategory.ID[] stringIdList = new FixedStringAppCategory.ID[]
    {
        FixedStringAppCategory.ID.Friend,
        FixedStringAppCategory.ID.DigestMain,
        FixedStringAppCategory.ID.D_CastTitle,
        FixedStringAppCategory.ID.D_CastText,
        FixedStringAppCategory.ID.D_LeadSkill,
        FixedStringAppCategory.ID.D_LeadSkill_Text,
        FixedStringAppCategory.ID.D_LinkSkili,
        FixedStringAppCategory.ID.D_LinkSkill_Text,
        FixedStringAppCategory.ID.D_MusicDetail,
        FixedStringAppCategory.ID.D_Music,
        FixedStringAppCategory.ID.D_Performance,
        FixedStringAppCategory.ID.D_Error,
        FixedStringAppCategory.ID.Event,
        FixedStringAppCategory.ID.D_EventPointName,
    };

    /// <summary>
    /// One reward line: item type code, item id and amount.
    /// </summary>
    public class ItemInfo
    {
        public int itemType;
        public int id;
        public int num;
    }

    /// <summary>
    /// Adds DigestMainManager to this object, which Init later reaches through
    /// MonoSingleton&lt;DigestMainManager&gt;.Instance, and creates the holder that parents the
    /// sequence instances.
    /// </summary>
    protected override void onAwake()
    {
        GameObject digestUtil = new GameObject("DigestUtil");
        digestUtil.transform.parent = base.gameObject.transform;
        base.transform.gameObject.AddComponent<DigestMainManager>();

        m_digestMainFluxManager = new GameObject("DigestMainFluxManager");
        m_digestMainFluxManager.transform.parent = base.gameObject.transform;
    }

    /// <summary>
    /// Reads the handover arguments, then resolves the deck's cards and the rewards. Keys other
    /// than the four known ones are ignored, and a value of the wrong type makes its cast throw
    /// InvalidCastException. When args is non-null it has to carry digestInfo, since Info.PlayInfo
    /// is read right after the loop, and DeckInfo has to be set before the card lookups that
    /// follow.
    /// </summary>
    public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
    {
        if (args != null)
        {
            //key value分解
            var keyList = new List<string>(args.Keys);
            var valueList = new List<object>(args.Values);

            for (int i = 0; i < keyList.Count; i++)
            {
                switch (keyList[i])
                {
                    case "performanceClear":
                        performanceClear = (ItemEventInfoRoot.ItemEventInfoRootObject)valueList[i];
                        break;
                    case "performanceFirstClear":
                        performanceFirstClear = (ItemEventInfoRoot.ItemEventInfoRootObject)valueList[i];
                        break;
                    case "guestPlayerInfo":
                        GuestInfo = (DigestData.GuestInfo)valueList[i];
                        break;
                    case "digestInfo":
                        Info = (DigestData.Info)valueList[i];
                        break;
                }
            }

            // The selected deck number picks one DeckInfo entry; the boost number is kept for
            // Init's score lookups.
            m_boost = Info.PlayInfo.SelectedBoostNo;
            programId = Info.BasicInfo.programId;
            performanceId = Info.BasicInfo.id;
            DeckInfo = Info.DeckInfo[Info.PlayInfo.SelectedDeckNo];
            masterDigestAttribute = Info.BasicInfo.attrType;
        }

        // Each card_no is a user card number: SysUser yields its card_id, and SysMaster maps that
        // card to its character id.
        _cardId1 = SysUser.GetCardObject((long)DeckInfo.deckInfo.card_no_1).card_id;
        _charId1 = SysMaster.GetCardObject(_cardId1).chara_id;
        _cardId2 = SysUser.GetCardObject((long)DeckInfo.deckInfo.card_no_2).card_id;
        _charId2 = SysMaster.GetCardObject(_cardId2).chara_id;
        _cardId3 = SysUser.GetCardObject((long)DeckInfo.deckInfo.card_no_3).card_id;
        _charId3 = SysMaster.GetCardObject(_cardId3).chara_id;
        _cardId4 = SysUser.GetCardObject((long)DeckInfo.deckInfo.card_no_4).card_id;
        _charId4 = SysMaster.GetCardObject(_cardId4).chara_id;
        _cardId5 = SysUser.GetCardObject((long)DeckInfo.deckInfo.card_no_5).card_id;
        _charId5 = SysMaster.GetCardObject(_cardId5).chara_id;
        // Reset before reading the rewards so a run without a coin entry reports zero.
        getCoin = 0;

        if (performanceClear != null)
        {
            // Copied straight from the clear rewards; by the property's own note, zero means the
            // items are not applied.
            itemOverFlag = performanceClear.over_flag;
            for (int i = 0; i < performanceClear.item_event_info.Length; i++)
            {
                // Type 2 sets the coin amount, types 20 and 100 to 102 take their id from
                // option_id, type 3 gets the fixed id 3, and any other type is dropped.
                switch (performanceClear.item_event_info[i].type)
                {
                    case 2:
                        getCoin = performanceClear.item_event_info[i].num;
                        break;
                    case 20:
                        var masterVoiceInfo = new ItemInfo();
                        masterVoiceInfo.itemType = 20;
                        masterVoiceInfo.id = performanceClear.item_event_info[i].option_id.Value;
                        masterVoiceInfo.num = performanceClear.item_event_info[i].num;
                        getItemList.Add(masterVoiceInfo);
                        break;
                    case 3:
                        var stoneInfo = new ItemInfo();
                        stoneInfo.itemType = 3;
                        // Type 3 carries no id of its own here; the fixed id 3 is what
                        // SysPath.GetIcon receives for it later.
                        stoneInfo.id = 3;
                        stoneInfo.num = performanceClear.item_event_info[i].num;
                        getItemList.Add(stoneInfo);
                        break;
                    case 100:
                    case 101:
                    case 102:
                        var cardInfo = new ItemInfo();
                        cardInfo.itemType = performanceClear.item_event_info[i].type;
                        cardInfo.id = performanceClear.item_event_info[i].option_id.Value;  // cl_card_id
                        cardInfo.num = performanceClear.item_event_info[i].num;
                        getItemList.Add(cardInfo);
                        break;
                }
            }
        }
        if (performanceFirstClear != null)
        {
            // Every first-clear entry is kept regardless of type, with only type and amount
            // copied.
            for (int i = 0; i < performanceFirstClear.item_event_info.Length; i++)
            {
                var info = new ItemInfo();
                info.itemType = performanceFirstClear.item_event_info[i].type;
                info.num = performanceFirstClear.item_event_info[i].num;
                getFirstItemList.Add(info);
            }
        }
        // Event programs compute points earned as the user's current total minus the before value
        // stored in Info; with 1000 before and 1350 after, eventPointGet is 350.
        if (EventFlag)
        {
            Info.EventInfo.eventPointAfter = SysUser.GetEventPoint(Info.EventInfo.eventId);
            Info.EventInfo.eventPointGet = Info.EventInfo.eventPointAfter - Info.EventInfo.eventPointBefore;
        }
    }

    /// <summary>
    /// Arriving by jump or by back is not supported here; both entries only raise an assertion.
    /// </summary>
    public void FromJump(AppScreen.ScreenType screen)
    {
        App.Assert(false, "FromJumpが未設定");
    }

    public void FromBack(int enumId)
    {
        App.Assert(false, "FromBackが未設定");
    }

    // 必要アセットを並列ダウンロード
    public IEnumerator DownloadResource()
    {
        // 固定アセットダウンロード
        download("Prefab/UI/DigestMain/DigestMain.prefab");
        // Most downloads here are only started, not awaited; the coroutine waits only on the
        // DigestDataSet, master SE and master voice requests, because their contents name further
        // files to fetch. It depends on FromNext for the five card ids, GuestInfo, both reward
        // lists, programId and performanceId.
        download("Prefab/UI/DigestMain/Digest_Treasure.prefab");
        download("Prefab/UI/DigestMain/Digest_T_Chr01_Serif.prefab");
        download("Prefab/UI/DigestMain/Digest_T_Chr01_Cast.prefab");
        download("Prefab/UI/DigestMain/Digest_T_CatchCopy.prefab");
        download("Prefab/UI/DigestMain/Digest_Result_Failure.prefab");
        download("Prefab/UI/DigestMain/Digest_Result_Clear.prefab");
        download("Prefab/UI/DigestMain/Digest_Result.prefab");
        download("Prefab/UI/DigestMain/Digest_GetScore.prefab");
        download("Prefab/UI/DigestMain/Digest_C_SupporterName.prefab");
        download("Prefab/UI/DigestMain/Digest_C_Supporter.prefab");
        download("Prefab/UI/DigestMain/Digest_C_Starring.prefab");
        download("Prefab/UI/DigestMain/Digest_C_LinkSkillTitle_Title.prefab");
        download("Prefab/UI/DigestMain/Digest_C_LinkSkill_Panel.prefab");
        download("Prefab/UI/DigestMain/Digest_C_Chr05_Name.prefab");
        download("Prefab/UI/DigestMain/Digest_C_Chr02_Name.prefab");
        download("Prefab/UI/DigestMain/Digest_C_Chr01_Panel.prefab");
        download("Prefab/UI/DigestMain/Digest_C_Chr_06.prefab");
        download("Prefab/UI/DigestMain/Digest_C_Chr_05.prefab");
        download("Prefab/UI/DigestMain/Digest_C_Chr_03.prefab");
        download("Prefab/UI/DigestMain/Digest_C_Chr_02.prefab");
        download("Prefab/UI/DigestMain/Digest_C_Chr_01.prefab");
        download("Prefab/UI/DigestMain/Digest_C_AllChr.prefab");
        download("Prefab/UI/DigestMain/Digest_B_Info.prefab");
        download("Prefab/UI/DigestMain/Digest_B_Icon01.prefab");
        download("Prefab/UI/DigestMain/Digest_B_Friend.prefab");
        download("Prefab/UI/DigestMain/Digest_B_Chr06_Name.prefab");
        download("Prefab/UI/DigestMain/Digest_B_Chr04_Name.prefab");
        download("Prefab/UI/DigestMain/Digest_B_Chr03_Name.prefab");
        download("Prefab/UI/DigestMain/Digest_B_Chr01_Name.prefab");
        download("Prefab/UI/DigestMain/Digest_B_Chr_04.prefab");
        download("Prefab/3D/DigestMain/RenderTex_Screen.prefab");
        download("Prefab/3D/DigestMain/Render_SpotLight.prefab");
        download("Prefab/3D/DigestMain/3D_SdChr_Link.prefab");
        download("Prefab/3D/DigestMain/3D_Digest_Stage.prefab");
        download("Prefab/3D/DigestMain/3D_Digest_Flyer.prefab");
        download("Prefab/3D/DigestMain/3D_Digest_Bg.prefab");
        download(digestMainEvCutinPath);
        download(digestSequence_00_01_path);
        download(digestSequence_01_01_path);
        download(digestSequence_02_01_path);
        download(digestSequence_03_01_path);
        download(digestSequence_04_01_path);
        download(digestSequence_05_01_path);
        download(digestSequence_06_01_path);
        download(digestSequence_02_01_Sd01_01Com);  // 属性で仕分けるのでここでは3つ全部を入れる
        download(digestSequence_02_01_Sd01_02Act);  // 属性で仕分けるのでここでは3つ全部を入れる
        download(digestSequence_02_01_Sd01_03Ser);  // 属性で仕分けるのでここでは3つ全部を入れる
        download(digestSequence_03_01_Sd02_01Com);  // 属性で仕分けるのでここでは3つ全部を入れる
        download(digestSequence_03_01_Sd02_02Act);  // 属性で仕分けるのでここでは3つ全部を入れる
        download(digestSequence_03_01_Sd02_03Ser);  // 属性で仕分けるのでここでは3つ全部を入れる
        download(digestSequence_03_01_Sd03_01Com);  // 属性で仕分けるのでここでは3つ全部を入れる
        download(digestSequence_03_01_Sd03_02Act);  // 属性で仕分けるのでここでは3つ全部を入れる
        download(digestSequence_03_01_Sd03_03Ser);  // 属性で仕分けるのでここでは3つ全部を入れる
        download(digestSequence_04_01_Sd04_01Com);  // 属性で仕分けるのでここでは3つ全部を入れる
        download(digestSequence_04_01_Sd04_02Act);  // 属性で仕分けるのでここでは3つ全部を入れる
        download(digestSequence_04_01_Sd04_03Ser);  // 属性で仕分けるのでここでは3つ全部を入れる
        download(digestSequence_04_01_Sd05_01Com);  // 属性で仕分けるのでここでは3つ全部を入れる
        download(digestSequence_04_01_Sd05_02Act);  // 属性で仕分けるのでここでは3つ全部を入れる
        download(digestSequence_04_01_Sd05_03Ser);  // 属性で仕分けるのでここでは3つ全部を入れる
        download("Prefab/3D/ShowMain/RenderTex/UIRoot_RenderTex.prefab");
        download("Prefab/UI/DigestMain/DigestMain_Result.prefab");
        download("Prefab/UI/Dialog/TouchScreen.prefab");
        download("Prefab/3D/ShowMain/SdChr/SdChr01.prefab");
        download("Prefab/3D/ShowMain/SdChr/SdChr02.prefab");
        download("Prefab/3D/ShowMain/SdChr/SdChr03.prefab");
        download("Prefab/3D/ShowMain/SdChr/SdChr04.prefab");
        download("Prefab/3D/ShowMain/SdChr/SdChr05.prefab");
        // Icon, Card20 image and SD character for each of the five deck cards and the guest card.
        download(SysPath.GetCardIcon(_cardId1));
        download(SysPath.GetCardIcon(_cardId2));
        download(SysPath.GetCardIcon(_cardId3));
        download(SysPath.GetCardIcon(_cardId4));
        download(SysPath.GetCardIcon(_cardId5));
        download(SysPath.GetCardIcon(GuestInfo.cardId));
        download(SysPath.GetCard20(_cardId1));
        download(SysPath.GetCard20(_cardId2));
        download(SysPath.GetCard20(_cardId3));
        download(SysPath.GetCard20(_cardId4));
        download(SysPath.GetCard20(_cardId5));
        download(SysPath.GetCard20(GuestInfo.cardId));
        download(SysPath.GetSdChr(_cardId1));
        download(SysPath.GetSdChr(_cardId2));
        download(SysPath.GetSdChr(_cardId3));
        download(SysPath.GetSdChr(_cardId4));
        download(SysPath.GetSdChr(_cardId5));
        download(SysPath.GetSdChr(GuestInfo.cardId));
        // Resources for the guest card's detail dialog are requested through SysDownload under
        // this scene's tag.
        SysDownload.DialogCardDetail(new List<int> { GuestInfo.cardId }, TagName);
        download(SysSound.GetDigestSe().cueSheetAcbDownloadPath);
        download(SysSound.GetDigestSe().cueSheetAwbDownloadPath);
        download(SkillLinkAssetPath);    // ThemeSkillの素材
        download(SkillStarAssetPath);    // DigestFrameの素材
        // Reward icons for both lists, keyed by item type and id.
        for (int i = 0; i < getItemList.Count; i++)
        {
            download(SysPath.GetIcon(getItemList[i].itemType, getItemList[i].id));
        }
        for (int i = 0; i < getFirstItemList.Count; i++)
        {
            download(SysPath.GetIcon(getFirstItemList[i].itemType, getFirstItemList[i].id));
        }
        download("prefab/UI/Dialog/DialogBase_M.prefab");
        download("prefab/UI/Friend/DialogContM_ConfirmFriend.prefab");
        download("prefab/UI/Dialog/DialogBtnS_Ne_Po.prefab");
        download("prefab/UI/Dialog/DialogContS_Reward.prefab");
        download("prefab/UI/Dialog/DialogContM_Reward_Msg.prefab");

        // プログラムディジェストデータ

        string digestDataSetPath = string.Format("ScriptableObject/Digest/{0:000}_{1:000}.asset", programId, performanceId);

        // Both ids are padded to three digits: programId 5 and performanceId 12 give
        // ScriptableObject/Digest/005_012.asset. This request is awaited because its content lists
        // the program's materials and sounds.
        var digestDataSetRequest = download(digestDataSetPath);
        while (!digestDataSetRequest.IsDone)
            yield return null;

        // プログラムディジェストアセットダウンロード
        if (!digestDataSetRequest.IsError)
        {
            // The dictionaries are filled only after a successful download; Init and
            // UnloadResource read digestSoundDataList and digestMaterialDataList later.
            digestDataSet = AppResourceManager.Load<DigestDataSet>(digestDataSetPath, TagName);
            setBasicData();
            setMaterialData();
            setSoundData();

            var materialKeyList = new List<string>(digestMaterialDataList.Keys);
            for (int i = 0; i < materialKeyList.Count; i++)
            {
                if (digestMaterialDataList[materialKeyList[i]].mPath.Length > 0)
                {
                    download(digestMaterialDataList[materialKeyList[i]].mPath);
                }
            }

            // Each sound entry needs Sound/{mType}/{mCueSheet}.acb, plus the .awb when mStreaming
            // is set; for mType T and cue sheet C that is Sound/T/C.acb and Sound/T/C.awb.
            var soundKeyList = new List<string>(digestSoundDataList.Keys);
            for (int i = 0; i < soundKeyList.Count; i++)
            {
                download("Sound/" + digestSoundDataList[soundKeyList[i]].mType + "/" + digestSoundDataList[soundKeyList[i]].mCueSheet + ".acb");
                if (digestSoundDataList[soundKeyList[i]].mStreaming)
                {
                    download("Sound/" + digestSoundDataList[soundKeyList[i]].mType + "/" + digestSoundDataList[soundKeyList[i]].mCueSheet + ".awb");
                }
            }
        }

        // マスター効果音（ボイスなし）データ
        var masterSeSoundRequest = download(assetMasterSe);
        // Awaited because the master SE list names the cue sheets to fetch; these paths sit
        // directly under Sound/ with no type folder.
        while (!masterSeSoundRequest.IsDone)
            yield return null;

        if (!masterSeSoundRequest.IsError)
        {
            FluxSoundScriptableObject FluxSoundScriptableObject = AppResourceManager.Load<FluxSoundScriptableObject>(assetMasterSe, TagName);
            for (int i = 0; i < FluxSoundScriptableObject.dataList.Length; i++)
            {
                download("Sound/" + FluxSoundScriptableObject.dataList[i].cueSheet + ".acb");
                if (FluxSoundScriptableObject.dataList[i].streaming)
                {
                    download("Sound/" + FluxSoundScriptableObject.dataList[i].cueSheet + ".awb");
                }
            }
        }

        // マスターボイスデータ
        var masterVoiceSoundRequest = download(assetMasterVoice);
        // Awaited for the same reason: the voice list's cue sheet names are only known once it is
        // loaded.
        while (!masterVoiceSoundRequest.IsDone)
            yield return null;

        if (!masterVoiceSoundRequest.IsError)
        {
            // Slot order is deck cards 1 to 5 then the guest. The i-th voice entry's cueSheet is a
            // format string filled with the i-th character id, so entry i belongs to slot i; a
            // cueSheet of V_{0} with character id 7 would give Sound/V_7.acb.
            var charIdList = new int[] { _charId1, _charId2, _charId3, _charId4, _charId5, SysMaster.GetCardObject(GuestInfo.cardId).chara_id };
            FluxVoiceScriptableObject FluxVoiceScriptableObject = AppResourceManager.Load<FluxVoiceScriptableObject>(assetMasterVoice, TagName);
            for (int i = 0; i < FluxVoiceScriptableObject.dataList.Length; i++)
            {
                download("Sound/" + string.Format(FluxVoiceScriptableObject.dataList[i].cueSheet, charIdList[i]) + ".acb");
                if (FluxVoiceScriptableObject.dataList[i].streaming)
                {
                    download("Sound/" + string.Format(FluxVoiceScriptableObject.dataList[i].cueSheet, charIdList[i]) + ".awb");
                }   // if
            }   // for
        }

        // The event item icon is fetched only when item_icon_id has a value.
        int? itemInfo = Info.EventInfo.item_icon_id;
        if (itemInfo != null)
        {
            download(SysPath.GetEventItem((int)Info.EventInfo.item_icon_id));
        }
        // 吊り下げ幕 手動再生Se
        download(SysSound.GetDigestSe().cueSheetAcbDownloadPath);
        download(SysSound.GetDigestSe().cueSheetAwbDownloadPath);
        // リザルト画面のSe
        download(SysSound.GeResultSe().cueSheetAcbDownloadPath);
        download(SysSound.GeResultSe().cueSheetAwbDownloadPath);

        // イベントポイント獲得リソース
        if(Info.EventInfo.eventReward != null && Info.EventInfo.eventReward.item_event_info != null)
        {
            SysDownload.CreateGetRewardEventPt(Info.EventInfo.eventReward.item_event_info, TagName);
        }
        yield return null;
    }

    /// <summary>
    /// Routes every download through this scene's tag; the returned request is what the awaited
    /// loops poll for IsDone and IsError.
    /// </summary>
    AppResourceManager.Request download(string path)
	{
		return AppResourceManager.Download(path, TagName);
	}

    /// <summary>
    /// Frees the tagged assets, the FluxManager and the cue sheets registered for this scene: the
    /// six character voice sheets, the result and digest SE, every digest sound sheet and, when its
    /// list was downloaded, every master SE sheet. String categories are unloaded last.
    /// </summary>
    public void UnloadResource()
    {
        // この画面のアセットを解放
        AppTagManager.ReleaseTags(TagName);

        // FluxManagerの解放なので重複破棄されないっぽい
        FluxManager.Instance.Destroy();

        // この画面で使ったAcbとAwbを削除
        AppCueSheetManager.Instance.removeCueSheet(SysSound.GetInGameVoice(_charId1).cueSheetName);
        AppCueSheetManager.Instance.removeCueSheet(SysSound.GetInGameVoice(_charId2).cueSheetName);
        AppCueSheetManager.Instance.removeCueSheet(SysSound.GetInGameVoice(_charId3).cueSheetName);
        AppCueSheetManager.Instance.removeCueSheet(SysSound.GetInGameVoice(_charId4).cueSheetName);
        AppCueSheetManager.Instance.removeCueSheet(SysSound.GetInGameVoice(_charId5).cueSheetName);
        AppCueSheetManager.Instance.removeCueSheet(SysSound.GetInGameVoice(SysMaster.GetCardObject(GuestInfo.cardId).chara_id).cueSheetName);
        AppCueSheetManager.Instance.removeCueSheet(SysSound.GeResultSe().cueSheetName);
        AppCueSheetManager.Instance.removeCueSheet(SysSound.GetDigestSe().cueSheetName);
        // Removed by mCueSheet, the same name Init registered each sheet under.
        var soundKeyList = new List<string>(digestSoundDataList.Keys);
        for (int i = 0; i < soundKeyList.Count; i++)
        {
            AppCueSheetManager.Instance.removeCueSheet(digestSoundDataList[soundKeyList[i]].mCueSheet);
        }   // for

        // Checked first so the master SE list is only loaded when it was downloaded; it is loaded
        // here just to read its cue sheet names.
        if (AppResourceManager.IsDownloaded(assetMasterSe))
        {
            FluxSoundScriptableObject FluxSoundScriptableObject = AppResourceManager.Load<FluxSoundScriptableObject>(assetMasterSe, TagName);
            if (FluxSoundScriptableObject != null)
            {
                for (int i = 0; i < FluxSoundScriptableObject.dataList.Length; i++)
                {
                    AppCueSheetManager.Instance.removeCueSheet(FluxSoundScriptableObject.dataList[i].cueSheet);
                }   // for
            }   // if
        }   // if

        SysString.UnloadCategory(stringIdList);
    }

    // シーン初期化
    public IEnumerator Init()
    {
        // Each string category is requested and awaited before the next one, so all are loaded
        // before the name lookups and UI setup below.
        for (int i = 0; i < stringIdList.Length; i++)
        {
            FixedStringManager.Instance.LoadCategoryAsync(stringIdList[i]);
            while (!FixedStringManager.Instance.IsLoaded(stringIdList[i]))
                yield return null;
        }

        // Material
        var digestMaterialDataKeys = new List<string>(digestMaterialDataList.Keys);
        // Only Texture-type entries with a path go into m_texturePathList; its keys cannot repeat
        // because digestMaterialDataList is already keyed by mColumn.
        for (int i = 0; i < digestMaterialDataKeys.Count; i++)
        {
            DigestMaterialData dMaterialData = digestMaterialDataList[digestMaterialDataKeys[i]];
            if (dMaterialData.mPath.Length > 0 && dMaterialData.mType == "Texture")
            {
                m_texturePathList.Add(dMaterialData.mColumn, dMaterialData.mPath);
            }
        }

        // chr01 to chr05 repeat FromNext's card lookups; chr06 takes the guest card id directly.
        chr01 = SysUser.GetCardObject((long)DeckInfo.deckInfo.card_no_1).card_id;
        chr02 = SysUser.GetCardObject((long)DeckInfo.deckInfo.card_no_2).card_id;
        chr03 = SysUser.GetCardObject((long)DeckInfo.deckInfo.card_no_3).card_id;
        chr04 = SysUser.GetCardObject((long)DeckInfo.deckInfo.card_no_4).card_id;
        chr05 = SysUser.GetCardObject((long)DeckInfo.deckInfo.card_no_5).card_id;
        chr06 = GuestInfo.cardId;

        chrName01 = SysString.GetCharaFullName(_charId1);
        chrName02 = SysString.GetCharaFullName(_charId2);
        chrName03 = SysString.GetCharaFullName(_charId3);
        chrName04 = SysString.GetCharaFullName(_charId4);
        chrName05 = SysString.GetCharaFullName(_charId5);
        chrName06 = SysString.GetCharaFullName(SysMaster.GetCardObject(GuestInfo.cardId).chara_id);
        // Each yield return false below splits the setup into steps handed back to whoever drives
        // this enumerator.
        yield return false;

        // Sound
        var digestSoundDataKeys = new List<string>(digestSoundDataList.Keys);
        for (int i = 0; i < digestSoundDataKeys.Count; i++)
        {
            // The sheet is registered under mCueSheet with the path mType/mCueSheet, without the
            // Sound/ prefix and file extension used when downloading.
            string cueSheetPath = digestSoundDataList[digestSoundDataKeys[i]].mType + "/" + digestSoundDataList[digestSoundDataKeys[i]].mCueSheet;
			AppCueSheet appCueSheet = AppCueSheetManager.Instance.addCueSheetList(digestSoundDataList[digestSoundDataKeys[i]].mCueSheet, false, cueSheetPath);
			// Volume, fade and seek values are stored as strings and parsed here. A malformed or
			// empty value throws FormatException. The parse uses the invariant culture, so the
			// device's decimal separator does not change the result.
			appCueSheet.setStatus(float.Parse(digestSoundDataList[digestSoundDataKeys[i]].mVolume, CultureInfo.InvariantCulture), false, float.Parse(digestSoundDataList[digestSoundDataKeys[i]].mFadeInTime, CultureInfo.InvariantCulture), float.Parse(digestSoundDataList[digestSoundDataKeys[i]].mFadeOutTime, CultureInfo.InvariantCulture));
			appCueSheet.setSeek(float.Parse(digestSoundDataList[digestSoundDataKeys[i]].mSeekSecond, CultureInfo.InvariantCulture));
			// seq名をキーにしてAppcueSheetを保持
			appCueSheetList.Add(digestSoundDataList[digestSoundDataKeys[i]].mSeq, appCueSheet);
		}
        yield return false;

        // 納品演出用のサウンドロード
        AppCueSheetManager.Instance.addCueSheetList(SysSound.GetDigestSe().cueSheetName, false, SysSound.GetDigestSe().cueSheetPath);
        yield return false;
        AppCueSheetManager.Instance.addCueSheetList(SysSound.GeResultSe().cueSheetName, false, SysSound.GeResultSe().cueSheetPath);
        yield return false;

        // Same slot order as in DownloadResource, so each voice entry gets the character id it was
        // downloaded for.
        var charIdList = new int[] { _charId1, _charId2, _charId3, _charId4, _charId5, SysMaster.GetCardObject(GuestInfo.cardId).chara_id };
        MonoSingleton<DigestMainManager>.Instance.AddVoiceData<FluxVoiceScriptableObject>(charIdList, assetMasterVoice, new DigestFluxCriVoice(), TagName);
        yield return false;
        MonoSingleton<DigestMainManager>.Instance.AddSoundData<FluxSoundScriptableObject>(assetMasterSe, new DigestFluxCriSound(), TagName);
        yield return false;

        // The stored satisfy point is turned into calculateScore through
        // ProtectionSorceryDouble.Summon before comparing. Example: calculateScore 1200, nowScore
        // 300, needScore 1500 gives 1500 >= 1500, so clearFlag becomes true; with 1199 it stays
        // false.
        getScore = DeckInfo.satisfyPoint[m_boost];
        long calculateScore = (long)new ProtectionSorceryDouble(getScore).Summon();
        needScore = Info.Digest.Point.need;
        nowScore = Info.Digest.Point.gave;
        // Logs the score through Decrypt with Math.Floor and through Summon, then the sum and the
        // comparison result.
        App.Log("----------");
        App.Log("" + long.Parse(Math.Floor(ProtectionSorceryDouble.Decrypt(getScore)).ToString()));
        App.Log("" + (long)new ProtectionSorceryDouble(getScore).Summon());
        clearFlag = false;
        if (calculateScore + nowScore >= needScore)
        {
            clearFlag = true;
        }   // if
        App.Log(calculateScore + nowScore + " = " + calculateScore + " + " + nowScore);
        App.Log(calculateScore + nowScore + " >= " + needScore + " : " + clearFlag);

        // Per-card points of the selected deck at the same boost index used for getScore.
        score01 = Info.Digest.DeckPoint[Info.PlayInfo.SelectedDeckNo].memberSatisfyPoint[m_boost].card1Point;
        score02 = Info.Digest.DeckPoint[Info.PlayInfo.SelectedDeckNo].memberSatisfyPoint[m_boost].card2Point;
        score03 = Info.Digest.DeckPoint[Info.PlayInfo.SelectedDeckNo].memberSatisfyPoint[m_boost].card3Point;
        score04 = Info.Digest.DeckPoint[Info.PlayInfo.SelectedDeckNo].memberSatisfyPoint[m_boost].card4Point;
        score05 = Info.Digest.DeckPoint[Info.PlayInfo.SelectedDeckNo].memberSatisfyPoint[m_boost].card5Point;
        if (clearFlag)
        {
            tresureCount = getItemList.Count;   // 成功時は手に入るアイテム分カウント
        }
        else
        {
            tresureCount = 0;   // 失敗時は0をいれて使わない仕様で
        }
        yield return false;

        // The main UI panel is created now but only initialised at the end, after the sequences
        // and background exist.
        var digestMainPanelObj = AppUIManager.CreateInstancePanel("Prefab/UI/DigestMain/DigestMain", TagName);
        var digestMain = digestMainPanelObj.GetComponent<DigestMain>();

        var digestFlyerPanelObj = AppUIManager.CreateInstancePanel("Prefab/3D/DigestMain/3D_Digest_Flyer", TagName);
        var digestFlyer = digestFlyerPanelObj.GetComponent<DigestFlyer>();
        // flyerB and flyerF are read with the indexer, so the material data must contain both
        // columns or a KeyNotFoundException is thrown.
        digestFlyer.OnAwake(m_texturePathList["flyerB"], m_texturePathList["flyerF"]);
        yield return false;

        // Base sequences go under the holder from onAwake, two or three per step.
        digestSequence_00_01 = AppUIManager.CreateInstance(digestSequence_00_01_path, m_digestMainFluxManager, TagName);
        digestSequence_01_01 = AppUIManager.CreateInstance(digestSequence_01_01_path, m_digestMainFluxManager, TagName);
        yield return false;
        digestSequence_02_01 = AppUIManager.CreateInstance(digestSequence_02_01_path, m_digestMainFluxManager, TagName);
        digestSequence_03_01 = AppUIManager.CreateInstance(digestSequence_03_01_path, m_digestMainFluxManager, TagName);
        yield return false;
        digestSequence_04_01 = AppUIManager.CreateInstance(digestSequence_04_01_path, m_digestMainFluxManager, TagName);
        digestSequence_05_01 = AppUIManager.CreateInstance(digestSequence_05_01_path, m_digestMainFluxManager, TagName);
        digestSequence_06_01 = AppUIManager.CreateInstance(digestSequence_06_01_path, m_digestMainFluxManager, TagName);
        yield return false;

        // Each slot's path starts null; the default branch in every switch below assigns it before
        // it is used.
        string digestSequence_02_01_Sd01_xxxAtt = null;
        string digestSequence_03_01_Sd02_xxxAtt = null;
        string digestSequence_03_01_Sd03_xxxAtt = null;
        string digestSequence_04_01_Sd04_xxxAtt = null;
        string digestSequence_04_01_Sd05_xxxAtt = null;
        // Each deck slot picks the Comical, Active or Serious variant of its sequence by the
        // card's attribute. Any value other than Action or Serious falls back to Comical. All
        // three variants were downloaded because the choice is only made here.
        switch ((Sys.AttrType)SysMaster.GetCardObject(chr01).attr_type)
        {
            case Sys.AttrType.Comedy:
            default:
                digestSequence_02_01_Sd01_xxxAtt = digestSequence_02_01_Sd01_01Com;
                break;
            case Sys.AttrType.Action:
                digestSequence_02_01_Sd01_xxxAtt = digestSequence_02_01_Sd01_02Act;
                break;
            case Sys.AttrType.Serious:
                digestSequence_02_01_Sd01_xxxAtt = digestSequence_02_01_Sd01_03Ser;
                break;
        }
        switch ((Sys.AttrType)SysMaster.GetCardObject(chr02).attr_type)
        {
            case Sys.AttrType.Comedy:
            default:
                digestSequence_03_01_Sd02_xxxAtt = digestSequence_03_01_Sd02_01Com;
                break;
            case Sys.AttrType.Action:
                digestSequence_03_01_Sd02_xxxAtt = digestSequence_03_01_Sd02_02Act;
                break;
            case Sys.AttrType.Serious:
                digestSequence_03_01_Sd02_xxxAtt = digestSequence_03_01_Sd02_03Ser;
                break;
        }
        switch ((Sys.AttrType)SysMaster.GetCardObject(chr03).attr_type)
        {
            case Sys.AttrType.Comedy:
            default:
                digestSequence_03_01_Sd03_xxxAtt = digestSequence_03_01_Sd03_01Com;
                break;
            case Sys.AttrType.Action:
                digestSequence_03_01_Sd03_xxxAtt = digestSequence_03_01_Sd03_02Act;
                break;
            case Sys.AttrType.Serious:
                digestSequence_03_01_Sd03_xxxAtt = digestSequence_03_01_Sd03_03Ser;
                break;
        }
        switch ((Sys.AttrType)SysMaster.GetCardObject(chr04).attr_type)
        {
            case Sys.AttrType.Comedy:
            default:
                digestSequence_04_01_Sd04_xxxAtt = digestSequence_04_01_Sd04_01Com;
                break;
            case Sys.AttrType.Action:
                digestSequence_04_01_Sd04_xxxAtt = digestSequence_04_01_Sd04_02Act;
                break;
            case Sys.AttrType.Serious:
                digestSequence_04_01_Sd04_xxxAtt = digestSequence_04_01_Sd04_03Ser;
                break;
        }
        switch ((Sys.AttrType)SysMaster.GetCardObject(chr05).attr_type)
        {
            case Sys.AttrType.Comedy:
            default:
                digestSequence_04_01_Sd05_xxxAtt = digestSequence_04_01_Sd05_01Com;
                break;
            case Sys.AttrType.Action:
                digestSequence_04_01_Sd05_xxxAtt = digestSequence_04_01_Sd05_02Act;
                break;
            case Sys.AttrType.Serious:
                digestSequence_04_01_Sd05_xxxAtt = digestSequence_04_01_Sd05_03Ser;
                break;
        }
        // Each slot instantiates only the variant chosen above, under the same holder as the base
        // sequences.
        digestSequence_02_01_Sd01 = AppUIManager.CreateInstance(digestSequence_02_01_Sd01_xxxAtt, m_digestMainFluxManager, TagName);
        digestSequence_03_01_Sd02 = AppUIManager.CreateInstance(digestSequence_03_01_Sd02_xxxAtt, m_digestMainFluxManager, TagName);
        yield return false;
        digestSequence_03_01_Sd03 = AppUIManager.CreateInstance(digestSequence_03_01_Sd03_xxxAtt, m_digestMainFluxManager, TagName);
        digestSequence_04_01_Sd04 = AppUIManager.CreateInstance(digestSequence_04_01_Sd04_xxxAtt, m_digestMainFluxManager, TagName);
        digestSequence_04_01_Sd05 = AppUIManager.CreateInstance(digestSequence_04_01_Sd05_xxxAtt, m_digestMainFluxManager, TagName);

        // The TouchScreen component is kept so other code can reach it through dialogTouchScreen.
        dialogTouchScreen = AppUIManager.CreateInstancePanel("prefab/UI/Dialog/TouchScreen", TagName).GetComponent<TouchScreen>();
        yield return false;

        // bg must exist in the texture map, while bg02 and bg02Mask are optional and stay empty
        // strings when absent or when the program is not a camp event. Camp events take only these
        // extra layers; other programs build the stage, the render-texture screen and the
        // spotlight instead.
        string bgPath = m_texturePathList["bg"];
        string bg02Path = string.Empty;
        string bg02MaskPath = string.Empty;
        var bg3DPanelObj = AppUIManager.CreateInstancePanel("Prefab/3D/DigestMain/3D_Digest_Bg", TagName);
        var bg = bg3DPanelObj.GetComponent<DigestBg>();
        if (EventCampFlag)
        {
            string link;
            if (m_texturePathList.TryGetValue("bg02", out link))
                bg02Path = link;

            if (m_texturePathList.TryGetValue("bg02Mask", out link))
                bg02MaskPath = link;
        }
        else
        {
            AppUIManager.CreateInstancePanel("Prefab/3D/DigestMain/3D_Digest_Stage", TagName);

            AppUIManager.CreateInstancePanel("Prefab/3D/DigestMain/RenderTex_Screen", TagName);

            // The render-texture root goes under this scene's root object and the spotlight under
            // its UICamera_RenderTex/UIPanel_RenderTex child, then SetLayerChildren is called on
            // the root with the RenderTex layer.
            GameObject renderTextResourcePrefab = AppUIManager.CreateInstance("Prefab/3D/ShowMain/RenderTex/UIRoot_RenderTex", this.transform.root.gameObject, TagName);
            GameObject spotlightObject = AppUIManager.CreateInstance("Prefab/3D/DigestMain/Render_SpotLight", renderTextResourcePrefab.transform.Find("UICamera_RenderTex/UIPanel_RenderTex").gameObject, TagName);
            renderSpotLightMain = spotlightObject.GetComponent<RenderSpotLightMain>();
            renderTextResourcePrefab.SetLayerChildren(LayerMask.NameToLayer("RenderTex"), false);
        }
        yield return false;
        // Set up after the branch so the background receives the camp layers when they were found.
        bg.OnAwake(bgPath, bg02Path, bg02MaskPath);
        yield return false;

        // DigestMain's own initialisation is drained step by step, forwarding each yielded value
        // to this coroutine's caller.
        IEnumerator digestMainInitEnumerator = digestMain.OnInit();
        while (digestMainInitEnumerator.MoveNext())
            yield return digestMainInitEnumerator.Current;

        // InitStart runs last, once the panel, flyer, sequences and background are all in place.
        MonoSingleton<DigestMainManager>.Instance.InitStart(digestMain, digestFlyer);
        yield return null;
    }

    public void UpdateStart()
    {
    }

    /// <summary>
    /// Rebuilds the dictionary from digestDataSet with a fresh copy of each entry, keyed by mSeq; a
    /// repeated mSeq makes Dictionary.Add throw ArgumentException. Needs digestDataSet to be loaded
    /// first.
    /// </summary>
    public void setSoundData()
    {
        digestSoundDataList = new Dictionary<string, DigestSoundData>();
        for (int i = 0; i < digestDataSet.digestSoundDataList.Count; i++)
        {
            var source = digestDataSet.digestSoundDataList[i];
            var soundData = new DigestSoundData();
            soundData.mSeq = source.mSeq;
            soundData.mType = source.mType;
            soundData.mCueSheet = source.mCueSheet;
            soundData.mCueName = source.mCueName;
            soundData.mSeekSecond = source.mSeekSecond;
            soundData.mStartSecond = source.mStartSecond;
            soundData.mEndSecond = source.mEndSecond;
            soundData.mFadeInTime = source.mFadeInTime;
            soundData.mFadeOutTime = source.mFadeOutTime;
            soundData.mVolume = source.mVolume;
            soundData.mStreaming = source.mStreaming;
            digestSoundDataList.Add(soundData.mSeq, soundData);
        }
    }

    /// <summary>
    /// Same copy pattern as setSoundData but keyed by mColumn, which is why Init can use mColumn as
    /// a unique texture key.
    /// </summary>
    public void setMaterialData()
    {
        digestMaterialDataList = new Dictionary<string, DigestMaterialData>();
        for (int i = 0; i < digestDataSet.digestMaterialDataList.Count; i++)
        {
            var source = digestDataSet.digestMaterialDataList[i];
            var materialData = new DigestMaterialData();
            materialData.mSeq = source.mSeq;
            materialData.mColumn = source.mColumn;
            materialData.mType = source.mType;
            materialData.mPath = source.mPath;
            digestMaterialDataList.Add(materialData.mColumn, materialData);
        }
    }

    /// <summary>
    /// Same copy pattern keyed by mColumn; a repeated column throws ArgumentException.
    /// </summary>
    public void setBasicData()
    {
        digestBasicDataList = new Dictionary<string, DigestBasicData>();
        for (int i = 0; i < digestDataSet.digestBasicDataList.Count; i++)
        {
            var source = digestDataSet.digestBasicDataList[i];
            var basicData = new DigestBasicData();
            basicData.mSeq = source.mSeq;
            basicData.mColumn = source.mColumn;
            basicData.mArg1 = source.mArg1;
            basicData.mArg2 = source.mArg2;
            digestBasicDataList.Add(basicData.mColumn, basicData);
        }
    }

    public bool EmergencyFlag
    {
        get { return Info.Digest.EventInfo.emergencyOpenFlag == true; }
    }

    /// <summary>
    /// Program types 3 and 4 count as events; FromNext uses this to compute the event points
    /// gained.
    /// </summary>
    public bool EventFlag
    {
        get { return Info.BasicInfo.programType == 3 || Info.BasicInfo.programType == 4; }
    }

    /// <summary>
    /// Only type 4 is a camp event, so every camp event is also an event; Init then builds the bg02
    /// layers instead of the stage and spotlight.
    /// </summary>
    public bool EventCampFlag
    {
        get { return Info.BasicInfo.programType == 4; }
    }
}
