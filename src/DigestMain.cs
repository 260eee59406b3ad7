/*
 * Builds the digest screen in one coroutine, OnInit, and then plays its link-skill cut-in on
 * request. OnInit creates 3D and UI prefabs under the serialized anchor and link parents,
 * spreading the work over several frames. It feeds each prefab data read from
 * AppScene<AppSceneDigestMain>.Instance and keeps the components that other code reads through the
 * getters. SkillCutIn can only run after OnInit has finished, because it animates the title and
 * panels that OnInit created. It chains timed callbacks through CoDelayStart and raises
 * SkillEndFlag when the last animation ends. The skip button only sets SkipFlag, which callers
 * poll.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Inherits MonoBehaviour so that StartCoroutine is available to CoDelayStart, and so that Unity
/// can fill the serialized anchor and link groups from the inspector.
/// </summary>
public class DigestMain : MonoBehaviour
{
    /// <summary>
    /// 錨
    /// </summary>
    [Serializable]
    public class Anchor
    {
        /// <summary>
        /// Member Variable
        /// </summary>
        [SerializeField]
        public GameObject m_anchorT;
        /// <summary>
        /// Member Variable
        /// </summary>
        [SerializeField]
        public GameObject m_anchorC;
        /// <summary>
        /// Member Variable
        /// </summary>
        [SerializeField]
        public GameObject m_anchorB;
    }
    /// <summary>
    /// OnInit reads m_anchorT, m_anchorC and m_anchorB as parents for almost every UI prefab, so
    /// all three must be assigned in the inspector before OnInit runs.
    /// </summary>
    [SerializeField]
    Anchor m_anchor;

    /// <summary>
    /// 得点リンク
    /// </summary>
    [Serializable]
    public class ScoreLink
    {
        /// <summary>
        /// Each of the three score link objects receives its own Digest_GetScore instance in
        /// OnInit, and the matching component is exposed as DigestGetScore01 to 03.
        /// </summary>
        [SerializeField]
        public GameObject m_scoreLink01;
        [SerializeField]
        public GameObject m_scoreLink02;
        [SerializeField]
        public GameObject m_scoreLink03;
    }
    /// <summary>
    /// Serialized group of the three score parents; OnInit dereferences every member, so an
    /// unassigned group or member stops OnInit at the score step.
    /// </summary>
    [SerializeField]
    ScoreLink m_scoreLink;

    /// <summary>
    /// トレジャーリンク
    /// </summary>
    [Serializable]
    public class TreasureLink
    {
        /// <summary>
        /// Each treasure parent receives one Digest_Treasure instance in OnInit; the created
        /// instances are not stored.
        /// </summary>
        [SerializeField]
        public GameObject m_treasureLink01;
        [SerializeField]
        public GameObject m_treasureLink02;
    }
    /// <summary>
    /// Serialized group of the two treasure parents that OnInit uses as roots.
    /// </summary>
    [SerializeField]
    TreasureLink m_treasureLink;


    /// <summary>
    /// Returns the parent object set in the inspector, not the Digest_Treasure instance created
    /// under it.
    /// </summary>
    public GameObject TreasureLink01
    {
        get { return m_treasureLink.m_treasureLink01; }
    }
    public GameObject TreasureLink02
    {
        get { return m_treasureLink.m_treasureLink02; }
    }

    /// <summary>
    /// スキップボタン
    /// </summary>
    [SerializeField]
    GameObject m_btnSkip;
    /// <summary>
    /// OnInit attaches a click handler to this button that sets m_skipFlag; the getter hands out
    /// the button object itself.
    /// </summary>
    public GameObject BtnSkip
    {
        get { return m_btnSkip; }
    }

    /// <summary>
    /// 設定
    /// </summary>
    DigestGetScoreMain m_digestGetScore01 = null;
    /// <summary>
    /// Stays null until OnInit reaches the score step, because the component is taken from the
    /// instance created under m_scoreLink01.
    /// </summary>
    public DigestGetScoreMain DigestGetScore01
    {
        get { return m_digestGetScore01; }
    }
    /// <summary>
    /// Filled from the Digest_GetScore instance under m_scoreLink02 in the same OnInit step as the
    /// other two.
    /// </summary>
    DigestGetScoreMain m_digestGetScore02 = null;
    public DigestGetScoreMain DigestGetScore02
    {
        get { return m_digestGetScore02; }
    }
    /// <summary>
    /// Filled from the instance under m_scoreLink03 and likewise null before that step.
    /// </summary>
    DigestGetScoreMain m_digestGetScore03 = null;
    public DigestGetScoreMain DigestGetScore03
    {
        get { return m_digestGetScore03; }
    }

    GameObject m_digestTopMask;

    public GameObject DigestTopMask
    {
        get { return m_digestTopMask; }
    }

    GameObject m_digestBottomMask;

    public GameObject DigestBottomMask
    {
        get { return m_digestBottomMask; }
    }

    /// <summary>
    /// Set from the Digest_Result prefab near the end of OnInit; it is null before that.
    /// </summary>
    DigestResultMain m_digestResultMain = null;

    public DigestResultMain DigestResultMain
    {
        get { return m_digestResultMain; }
    }

    /// <summary>
    /// Component of m_digestLinkSkillTitle; SkillCutIn uses its linkSkillTitleAnimator to switch to
    /// the On and Off states after the In and Out animations finish.
    /// </summary>
    DigestLinkSkillTitleMain m_digestLinkSkillTitleMain = null;

    public DigestLinkSkillTitleMain DigestLinkSkillTitleMain
    {
        get { return m_digestLinkSkillTitleMain; }
    }

    /// <summary>
    /// Set from Digest_Result_Clear under the C anchor; it is created on every run, whatever the
    /// outcome.
    /// </summary>
    DigestResultClearMain m_digestResultClearMain = null;

    public DigestResultClearMain DigestResultClearMain
    {
        get { return m_digestResultClearMain; }
    }

    /// <summary>
    /// Set from Digest_Result_Failure alongside the clear result, so both result objects exist at
    /// the same time.
    /// </summary>
    DigestResultFailureMain m_digestResultFailureMain = null;

    public DigestResultFailureMain DigestResultFailureMain
    {
        get { return m_digestResultFailureMain; }
    }

    /// <summary>
    /// Created only when EmergencyFlag is true, so on all other runs this field and its getter stay
    /// null.
    /// </summary>
    GameObject m_digestMainEvCutin;

    public GameObject DigestMainEvCutin
    {
        get { return m_digestMainEvCutin; }
    }

    /// <summary>
    /// Component of the DigestMain_Result panel, which OnInit creates through CreateInstancePanel
    /// and so gives no anchor parent.
    /// </summary>
    DigestMainResultMain m_digestMainResultMain = null;

    public DigestMainResultMain DigestMainResultMain
    {
        get { return m_digestMainResultMain; }
    }

    /// <summary>
    /// Link-skill title object created under the C anchor in OnInit; SkillCutIn plays its In and
    /// Out states through AnimatorHelper.
    /// </summary>
    GameObject m_digestLinkSkillTitle;

    /// <summary>
    /// SkillCutIn clears this flag on entry. It is set to true again right away when there are no
    /// skills, or otherwise in the finish callback of the title's Out animation.
    /// </summary>
    bool _skillEndFlag = false;

    public bool SkillEndFlag
    {
        get { return _skillEndFlag; }
    }

    /// <summary>
    /// Only as many panes as there are skill entries, at most three, are assigned in OnInit; the
    /// rest stay null and SkillCutIn touches only the ones its skill count covers.
    /// </summary>
    DigestCLinkSkillPaneMain m_digestLinkSkillPaneMain1 = null;
    DigestCLinkSkillPaneMain m_digestLinkSkillPaneMain2 = null;
    DigestCLinkSkillPaneMain m_digestLinkSkillPaneMain3 = null;
    /// <summary>
    /// Loaded once in OnInit, only when the deck has a skill list, and handed to every pane's
    /// OnAwake.
    /// </summary>
    SkillLinkDataSet m_skillLinkDataSet { get; set; }
    /// <summary>
    /// Null unless the skill list has at least one entry; the second and third panels need at least
    /// two and three entries.
    /// </summary>
    GameObject m_digestLinkSkillPanel1;

    public GameObject DigestLinkSkillPanel1
    {
        get { return m_digestLinkSkillPanel1; }
    }

    GameObject m_digestLinkSkillPanel2;

    public GameObject DigestLinkSkillPanel2
    {
        get { return m_digestLinkSkillPanel2; }
    }

    GameObject m_digestLinkSkillPanel3;

    public GameObject DigestLinkSkillPanel3
    {
        get { return m_digestLinkSkillPanel3; }
    }

    /// <summary>
    /// Set to true by the skip button's click handler. Nothing in this class sets it back to false,
    /// so any reset goes through the public setter.
    /// </summary>
    bool m_skipFlag;

    public bool SkipFlag
    {
        get { return m_skipFlag; }
        // Public setter so other code can clear the flag after handling a skip.
        set { m_skipFlag = value; }
    }

    /// <summary>
    /// リストid
    /// </summary>
    public class IdList
    {
        /// <summary>
        /// Member Variable
        /// </summary>
        public int cardId;

        /// <summary>
        /// Member Variable
        /// </summary>
        public int charId;
    }

    /// <summary>
    /// Coroutine that has to be driven, for example by StartCoroutine. Each `yield return true`
    /// ends the current frame's work, because Unity treats a yielded non-null value that is not a
    /// yield instruction as a one-frame wait.
    /// </summary>
    public IEnumerator OnInit()
    {

        // *** 3D 初期化
        var prefabPath = "Prefab/3D/DigestMain/3D_SdChr_Link";

        // Every instance and resource that OnInit creates or loads is registered under this one
        // tag.
        string tagName = "DigestMain";

        // Creates the 3D container as a panel with no anchor; its SdChrBase is the parent of the
        // SdChr01 to SdChr05 models created below.
        var sdChrLinkGo = AppUIManager.CreateInstancePanel(
            path: prefabPath,
            tag: tagName
        );

        var sdChrLink = sdChrLinkGo.GetComponent<Digest3DSdChrLink>();

        #region 01_サポートキャラ
        // The first character gets a name label under the B anchor plus speech, cast, centre and
        // 3D parts, which is more than any other slot.
        var chrName01Go = AppUIManager.CreateInstance(
            path: "Prefab/UI/DigestMain/Digest_B_Chr01_Name",
            root: m_anchor.m_anchorB,
            tag: tagName
        );
        DigestBChrName01 chrName01 = chrName01Go.GetComponent<DigestBChrName01>();
        // chrName01, like chr01 and the other slot values, comes from the scene singleton, which
        // must be filled before OnInit starts.
        chrName01.OnAwake(AppScene<AppSceneDigestMain>.Instance.chrName01);

        var tChr01SerifGo = AppUIManager.CreateInstance(
            path: "Prefab/UI/DigestMain/Digest_T_Chr01_Serif",
            root: m_anchor.m_anchorT,
            tag: tagName
        );
        DigestTChr01Serif tChr01Serif = tChr01SerifGo.GetComponent<DigestTChr01Serif>();
        tChr01Serif.OnAwake();

        var tChr01CastGo = AppUIManager.CreateInstance(
            path: "Prefab/UI/DigestMain/Digest_T_Chr01_Cast",
            root: m_anchor.m_anchorT,
            tag: tagName
        );
        DigestChr01Cast tChr01Cast = tChr01CastGo.GetComponent<DigestChr01Cast>();
        // digestBasicDataList is indexed by the keys "chr01" to "chr06"; each slot passes its
        // mArg1 and mArg2 on as the cast and cast-description values.
        tChr01Cast.OnAwake(AppScene<AppSceneDigestMain>.Instance.digestBasicDataList[ "chr01" ].mArg1, AppScene<AppSceneDigestMain>.Instance.digestBasicDataList[ "chr01" ].mArg2);

        var cChr01Go = AppUIManager.CreateInstance(
            path: "Prefab/UI/DigestMain/Digest_C_Chr_01",
            root: m_anchor.m_anchorC,
            tag: tagName
        );
        DigestChr cChr01 = cChr01Go.GetComponent<DigestChr>();
        // The same DigestChr component type is initialised from chr01 to chr06; each call differs
        // only in prefab path, anchor and character value.
        cChr01.OnAwake(AppScene<AppSceneDigestMain>.Instance.chr01);

        yield return true;

        // SdChr01
        {
            // Model prefab created under SdChrBase; its texture is chosen by character value
            // through SysPath.GetSdChr, not by the prefab.
            var go = AppUIManager.CreateInstance(
                path: "Prefab/3D/ShowMain/SdChr/SdChr01",
                root: sdChrLink.SdChrBase,
                tag: tagName
            );

            var texture = AppResourceManager.Load<Texture>(
                path: SysPath.GetSdChr(AppScene<AppSceneDigestMain>.Instance.chr01),
                tag: tagName
            );

            // The frame wait falls between loading the texture and applying it, so the model
            // spends at least one frame without the loaded texture.
            yield return true;
            go.GetComponent<CharactorSdScript>().SetTexture(texture);
        }

        yield return true;
        #endregion

        #region 02_攻キャラ
        // Slots 02 to 06 share one pattern: a DigestChr part, a DigestChrName label and, for 02 to
        // 05, an SdChr model.
        var cChr02Go = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_C_Chr_02",
			root: m_anchor.m_anchorC,
            tag: tagName
        );
        DigestChr cChr02 = cChr02Go.GetComponent<DigestChr>();
        cChr02.OnAwake(AppScene<AppSceneDigestMain>.Instance.chr02);

        var cChr02NameGo = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_C_Chr02_Name",
			root: m_anchor.m_anchorC,
            tag: tagName
        );
        DigestChrName cChr02Name = cChr02NameGo.GetComponent<DigestChrName>();
        // The cast string ids go in as named arguments, taken from the "chr02" entry of
        // digestBasicDataList.
        cChr02Name.OnAwake(AppScene<AppSceneDigestMain>.Instance.chrName02, castStringId_: AppScene<AppSceneDigestMain>.Instance.digestBasicDataList[ "chr02" ].mArg1, castDescriptionStringId_: AppScene<AppSceneDigestMain>.Instance.digestBasicDataList[ "chr02" ].mArg2);

        // SdChr02
        {
            var go = AppUIManager.CreateInstance(
                path: "Prefab/3D/ShowMain/SdChr/SdChr02",
                root: sdChrLink.SdChrBase,
                tag: tagName
            );

            var texture = AppResourceManager.Load<Texture>(
                path: SysPath.GetSdChr(AppScene<AppSceneDigestMain>.Instance.chr02),
                tag: tagName
            );

            yield return true;
            go.GetComponent<CharactorSdScript>().SetTexture(texture);
        }

        yield return true;
        #endregion

        #region 03_攻キャラ
        var cChr03Go = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_C_Chr_03",
			root: m_anchor.m_anchorC,
            tag: tagName
        );
        DigestChr cChr03 = cChr03Go.GetComponent<DigestChr>();
        cChr03.OnAwake(AppScene<AppSceneDigestMain>.Instance.chr03);

        // The name label for slot 03 goes under the B anchor, while the labels for slots 02 and 05
        // go under the C anchor.
        var b_Chr03_NameGo = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_B_Chr03_Name",
			root: m_anchor.m_anchorB,
            tag: tagName
        );
        DigestChrName cChr03Name = b_Chr03_NameGo.GetComponent<DigestChrName>();
        cChr03Name.OnAwake(AppScene<AppSceneDigestMain>.Instance.chrName03, castStringId_: AppScene<AppSceneDigestMain>.Instance.digestBasicDataList[ "chr03" ].mArg1, castDescriptionStringId_: AppScene<AppSceneDigestMain>.Instance.digestBasicDataList[ "chr03" ].mArg2);


        // SdChr03
        {
            var go = AppUIManager.CreateInstance(
                path: "Prefab/3D/ShowMain/SdChr/SdChr03",
                root: sdChrLink.SdChrBase,
                tag: tagName
            );

            var texture = AppResourceManager.Load<Texture>(
                path: SysPath.GetSdChr(AppScene<AppSceneDigestMain>.Instance.chr03),
                tag: tagName
            );

            yield return true;
            go.GetComponent<CharactorSdScript>().SetTexture(texture);
        }

        yield return true;
        #endregion

        #region 04_攻キャラ
        // Both the character part and the name label of slot 04 are parented to the B anchor.
        var cChr04Go = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_B_Chr_04",
			root: m_anchor.m_anchorB,
            tag: tagName
        );
        DigestChr cChr04 = cChr04Go.GetComponent<DigestChr>();
        cChr04.OnAwake(AppScene<AppSceneDigestMain>.Instance.chr04);

        var b_Chr_04_NameGo = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_B_Chr04_Name",
			root: m_anchor.m_anchorB,
            tag: tagName
        );
        DigestChrName cChr04Name = b_Chr_04_NameGo.GetComponent<DigestChrName>();
        cChr04Name.OnAwake(AppScene<AppSceneDigestMain>.Instance.chrName04, castStringId_: AppScene<AppSceneDigestMain>.Instance.digestBasicDataList[ "chr04" ].mArg1, castDescriptionStringId_: AppScene<AppSceneDigestMain>.Instance.digestBasicDataList[ "chr04" ].mArg2);


        // SdChr04
        {
            var go = AppUIManager.CreateInstance(
                path: "Prefab/3D/ShowMain/SdChr/SdChr04",
                root: sdChrLink.SdChrBase,
                tag: tagName
            );

            // Slots 04 and 05 wait one more frame between creating the model and loading its
            // texture, so they each span an extra frame.
            yield return true;
            var texture = AppResourceManager.Load<Texture>(
                path: SysPath.GetSdChr(AppScene<AppSceneDigestMain>.Instance.chr04),
                tag: tagName
            );

            yield return true;
            go.GetComponent<CharactorSdScript>().SetTexture(texture);
        }

        yield return true;
        #endregion

        #region 05_攻キャラ
        var cChr05Go = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_C_Chr_05",
			root: m_anchor.m_anchorC,
            tag: tagName
        );
        DigestChr cChr05 = cChr05Go.GetComponent<DigestChr>();
        cChr05.OnAwake(AppScene<AppSceneDigestMain>.Instance.chr05);

        var cChr05NameGo = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_C_Chr05_Name",
			root: m_anchor.m_anchorC,
            tag: tagName
        );
        DigestChrName cChr05Name = cChr05NameGo.GetComponent<DigestChrName>();
        cChr05Name.OnAwake(AppScene<AppSceneDigestMain>.Instance.chrName05, castStringId_: AppScene<AppSceneDigestMain>.Instance.digestBasicDataList[ "chr05" ].mArg1, castDescriptionStringId_: AppScene<AppSceneDigestMain>.Instance.digestBasicDataList[ "chr05" ].mArg2);

        yield return true;

        // SdChr05
        {
            var go = AppUIManager.CreateInstance(
                path: "Prefab/3D/ShowMain/SdChr/SdChr05",
                root: sdChrLink.SdChrBase,
                tag: tagName
            );

            yield return true;
            var texture = AppResourceManager.Load<Texture>(
                path: SysPath.GetSdChr(AppScene<AppSceneDigestMain>.Instance.chr05),
                tag: tagName
            );

            yield return true;
            go.GetComponent<CharactorSdScript>().SetTexture(texture);
        }

        yield return true;
        #endregion

        // Slot 06 gets a UI part and a name label but no SdChr model, and it is not passed to
        // DigestCAllChr below.
        var cChr06Go = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_C_Chr_06",
			root: m_anchor.m_anchorC,
            tag: tagName
        );
        DigestChr cChr06 = cChr06Go.GetComponent<DigestChr>();
        cChr06.OnAwake(AppScene<AppSceneDigestMain>.Instance.chr06);

        var b_Chr06_NameGo = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_B_Chr06_Name",
			root: m_anchor.m_anchorB,
            tag: tagName
        );
        DigestChrName cChr06Name = b_Chr06_NameGo.GetComponent<DigestChrName>();
        cChr06Name.OnAwake(AppScene<AppSceneDigestMain>.Instance.chrName06, castStringId_: AppScene<AppSceneDigestMain>.Instance.digestBasicDataList[ "chr06" ].mArg1, castDescriptionStringId_: AppScene<AppSceneDigestMain>.Instance.digestBasicDataList[ "chr06" ].mArg2);

        yield return true;

        #region システムメッセージ
		// From here on, system and information parts are created; their OnAwake calls take no
		// scene data except where arguments are shown.
		var TCatchCopyGo = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_T_CatchCopy",
			root: m_anchor.m_anchorT,
            tag: tagName
        );
        DigestTCatchCopy TCatchCopy = TCatchCopyGo.GetComponent<DigestTCatchCopy>();
        TCatchCopy.OnAwake();

        yield return true;

        var BInfoGo = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_B_Info",
			root: m_anchor.m_anchorB,
            tag: tagName
        );
        DigestBInfo BInfo = BInfoGo.GetComponent<DigestBInfo>();
        // The program and performance ids are read from the scene singleton.
        BInfo.OnAwake(AppScene<AppSceneDigestMain>.Instance.programId, AppScene<AppSceneDigestMain>.Instance.performanceId);

        // The same treasure prefab is created twice, once under each treasure parent, and neither
        // instance is kept.
        var TreasurePrefab = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_Treasure",
			root: m_treasureLink.m_treasureLink01,
            tag: tagName
        );

        var TreasurePrefab1 = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_Treasure",
			root: m_treasureLink.m_treasureLink02,
            tag: tagName
        );

        // Three copies of Digest_GetScore are created, one per score link, and their components
        // are cached after all three exist.
        var ScoreLinkPrefab1 = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_GetScore",
			root: m_scoreLink.m_scoreLink01,
            tag: tagName
        );

        var ScoreLinkPrefab2 = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_GetScore",
			root: m_scoreLink.m_scoreLink02,
            tag: tagName
        );

        var ScoreLinkPrefab3 = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_GetScore",
			root: m_scoreLink.m_scoreLink03,
            tag: tagName
        );
        // Caching these components makes DigestGetScore01 to 03 non-null for callers once OnInit
        // has passed this point.
        m_digestGetScore01 = ScoreLinkPrefab1.GetComponent<DigestGetScoreMain>();
        m_digestGetScore02 = ScoreLinkPrefab2.GetComponent<DigestGetScoreMain>();
        m_digestGetScore03 = ScoreLinkPrefab3.GetComponent<DigestGetScoreMain>();

        yield return true;

		var CStarringGo = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_C_Starring",
			root: m_anchor.m_anchorC,
            tag: tagName
        );
        DigestCStarring CStarring = CStarringGo.GetComponent<DigestCStarring>();
        CStarring.OnAwake();

        yield return true;

        // The panel is only instantiated; no component on it is initialised here.
        var CChr01PanelGo = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_C_Chr01_Panel",
			root: m_anchor.m_anchorC,
            tag: tagName
        );

        // Resolves a team type for deck slot 1. The card number goes through SysUser to a card_id,
        // then through SysMaster to a chara_id, and then to that character's team_type.
        // card_no_1.Value requires that slot to hold a value.
        var teamIconNo = SysMaster.GetCharaObject(charaID: SysMaster.GetCardObject(cardID: SysUser.GetCardObject(cardNumber: AppScene<AppSceneDigestMain>.Instance.DeckInfo.deckInfo.card_no_1.Value).card_id).chara_id).team_type;
        var BIcon01Go = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_B_Icon01",
			root: m_anchor.m_anchorB,
            tag: tagName
        );
        var BIcon01 = BIcon01Go.GetComponent<DigestIconMain>();
        // Formats the team type with two digits, so a numeric team type of 3 gives the sprite name
        // "Digest_Icon03" and a value of 12 gives "Digest_Icon12".
        BIcon01.sprite.spriteName = string.Format("Digest_Icon{0:00}", teamIconNo);

        yield return true;

        var BFriendGo = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_B_Friend",
			root: m_anchor.m_anchorB,
            tag: tagName
        );
        DigestBFriend BFriend = BFriendGo.GetComponent<DigestBFriend>();
        BFriend.OnAwake();

        yield return true;

        // Supporter part created without initialisation; only the name label after it gets
        // OnAwake.
        var CSupporter = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_C_Supporter",
			root: m_anchor.m_anchorC,
            tag: tagName
        );

		var CSupporterNameGo = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_C_SupporterName",
			root: m_anchor.m_anchorC,
            tag: tagName
        );
        DigestCSupporterName CSupporterName = CSupporterNameGo.GetComponent<DigestCSupporterName>();
        CSupporterName.OnAwake();

        yield return true;

		var CAllChrGo = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_C_AllChr",
			root: m_anchor.m_anchorC,
            tag: tagName
        );
        DigestCAllChr CAllChr = CAllChrGo.GetComponent<DigestCAllChr>();
        // Receives the first five character values only; chr06 is not passed.
        CAllChr.OnAwake(
            chr01: AppScene<AppSceneDigestMain>.Instance.chr01,
            chr02: AppScene<AppSceneDigestMain>.Instance.chr02,
            chr03: AppScene<AppSceneDigestMain>.Instance.chr03,
            chr04: AppScene<AppSceneDigestMain>.Instance.chr04,
            chr05: AppScene<AppSceneDigestMain>.Instance.chr05);

		// The clear, failure and general result prefabs are all created here under the C anchor
		// and kept for the getters; which one is shown is left to other code.
		var ClearGo = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_Result_Clear",
			root: m_anchor.m_anchorC,
            tag: tagName
        );
        m_digestResultClearMain = ClearGo.GetComponent<DigestResultClearMain>(); // リザルトクリアメイン

        var FailureGo = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_Result_Failure",
			root: m_anchor.m_anchorC,
            tag: tagName
        );
        m_digestResultFailureMain = FailureGo.GetComponent<DigestResultFailureMain>(); // リザルト失敗メイン

		var ResultGo = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_Result",
			root: m_anchor.m_anchorC,
            tag: tagName
        );
        m_digestResultMain = ResultGo.GetComponent<DigestResultMain>(); // リザルトメイン

        // Kept both as a GameObject, for AnimatorHelper, and as its DigestLinkSkillTitleMain
        // component, because SkillCutIn needs both.
        m_digestLinkSkillTitle = AppUIManager.CreateInstance(
			path: "Prefab/UI/DigestMain/Digest_C_LinkSkillTitle_Title",
			root: m_anchor.m_anchorC,
            tag: tagName
        );
        m_digestLinkSkillTitleMain = m_digestLinkSkillTitle.GetComponent<DigestLinkSkillTitleMain>(); //リンクスキルタイトル

        // The link-skill panels, the data set and the id list are built only when the skill list
        // exists; otherwise all panel fields stay null.
        if (AppScene<AppSceneDigestMain>.Instance.DeckInfo.skillLinlList != null)
        {
            #region スキルリンク
            // Always holds six entries in a fixed order: deck slots 1 to 5, then the guest card.
            // The same list object is shared by every panel.
            var idLists = new List<IdList>();

            var lIdList = new IdList();
            // Each entry maps a user card number to a card_id through SysUser, then looks up that
            // card's chara_id in SysMaster.
            lIdList.cardId = SysUser.GetCardObject(cardNumber: AppScene<AppSceneDigestMain>.Instance.DeckInfo.deckInfo.card_no_1.Value).card_id;
            lIdList.charId = SysMaster.GetCardObject(cardID: lIdList.cardId ).chara_id;
            idLists.Add(lIdList);
            lIdList = new IdList();
            lIdList.cardId = SysUser.GetCardObject(cardNumber: AppScene<AppSceneDigestMain>.Instance.DeckInfo.deckInfo.card_no_2.Value).card_id;
            lIdList.charId = SysMaster.GetCardObject(cardID: lIdList.cardId).chara_id;
            idLists.Add(lIdList);
            lIdList = new IdList();
            lIdList.cardId = SysUser.GetCardObject(cardNumber: AppScene<AppSceneDigestMain>.Instance.DeckInfo.deckInfo.card_no_3.Value).card_id;
            lIdList.charId = SysMaster.GetCardObject(cardID: lIdList.cardId).chara_id;
            idLists.Add(lIdList);
            lIdList = new IdList();
            lIdList.cardId = SysUser.GetCardObject(cardNumber: AppScene<AppSceneDigestMain>.Instance.DeckInfo.deckInfo.card_no_4.Value).card_id;
            lIdList.charId = SysMaster.GetCardObject(cardID: lIdList.cardId).chara_id;
            idLists.Add(lIdList);
            lIdList = new IdList();
            lIdList.cardId = SysUser.GetCardObject(cardNumber: AppScene<AppSceneDigestMain>.Instance.DeckInfo.deckInfo.card_no_5.Value).card_id;
            lIdList.charId = SysMaster.GetCardObject(cardID: lIdList.cardId).chara_id;
            idLists.Add(lIdList);

            lIdList = new IdList();
            // The guest entry takes its card id straight from GuestInfo rather than through a
            // SysUser card number.
            lIdList.cardId = AppScene<AppSceneDigestMain>.Instance.GuestInfo.cardId;
            lIdList.charId = SysMaster.GetCardObject(cardID: AppScene<AppSceneDigestMain>.Instance.GuestInfo.cardId).chara_id;
            idLists.Add(lIdList);

            // The data set is loaded once under the scene tag and shared by every panel created
            // below.
            m_skillLinkDataSet = AppResourceManager.Load<SkillLinkDataSet>(path: "ScriptableObject/Skill/SkillLink.asset", tag: tagName);
            // Counts every entry in the list, but only the first three get panels; any further
            // entries are ignored here.
            var skillCount = AppScene<AppSceneDigestMain>.Instance.DeckInfo.skillLinlList.Count;

            // Each panel is created after a one-frame wait, and entry i of the skill list goes to
            // panel i+1.
            if( skillCount >= 1 ) {
                yield return true;
                m_digestLinkSkillPanel1 = AppUIManager.CreateInstance(
            			path: "Prefab/UI/DigestMain/Digest_C_LinkSkill_Panel",
            			root: m_anchor.m_anchorC,
                        tag: tagName
                    );
                m_digestLinkSkillPaneMain1 = m_digestLinkSkillPanel1.GetComponent<DigestCLinkSkillPaneMain>();
                m_digestLinkSkillPaneMain1.OnAwake(m_skillLinkDataSet: m_skillLinkDataSet, skillParamator_: AppScene<AppSceneDigestMain>.Instance.DeckInfo.skillLinlList[0], idList: idLists);
            }

            // A second panel exists only with at least two skills; SkillCutIn relies on this,
            // because it touches pane 2 only when its count is above 1.
            if( 2 <= skillCount )
            {
                yield return true;
                m_digestLinkSkillPanel2 = AppUIManager.CreateInstance(
            			path: "Prefab/UI/DigestMain/Digest_C_LinkSkill_Panel",
            			root: m_anchor.m_anchorC,
                        tag: tagName
                    );
                m_digestLinkSkillPaneMain2 = m_digestLinkSkillPanel2.GetComponent<DigestCLinkSkillPaneMain>();
                m_digestLinkSkillPaneMain2.OnAwake(m_skillLinkDataSet: m_skillLinkDataSet, skillParamator_: AppScene<AppSceneDigestMain>.Instance.DeckInfo.skillLinlList[1], idList: idLists);
            }

            // A third panel exists only with three or more skills.
            if( 3 <= skillCount )
            {
                yield return true;
                m_digestLinkSkillPanel3 = AppUIManager.CreateInstance(
            			path: "Prefab/UI/DigestMain/Digest_C_LinkSkill_Panel",
            			root: m_anchor.m_anchorC,
                        tag: tagName
                    );
                m_digestLinkSkillPaneMain3 = m_digestLinkSkillPanel3.GetComponent<DigestCLinkSkillPaneMain>();
                m_digestLinkSkillPaneMain3.OnAwake(m_skillLinkDataSet: m_skillLinkDataSet, skillParamator_: AppScene<AppSceneDigestMain>.Instance.DeckInfo.skillLinlList[2], idList: idLists);
            }

            // ポジション更新
            if( skillCount >= 1 )
            {
                // These three checks are not exclusive, so later blocks overwrite earlier ones.
                // With 2 skills, panel 1 is set to 0 and then to 100, and panel 2 to -100. With 3
                // skills the final positions are 150, 0 and -150.
                m_digestLinkSkillPaneMain1.SetLocalPosition( y_: 0 );
            }
            if( skillCount >= 2 )
            {
                m_digestLinkSkillPaneMain1.SetLocalPosition( y_: 100 );
                m_digestLinkSkillPaneMain2.SetLocalPosition( y_: -100 );
            }
            if( skillCount >= 3 )
            {
                m_digestLinkSkillPaneMain1.SetLocalPosition( y_: 150 );
                m_digestLinkSkillPaneMain2.SetLocalPosition( y_: 0 );
                m_digestLinkSkillPaneMain3.SetLocalPosition( y_: -150 );
            }
            #endregion
        }
        // The event cut-in panel is created only when EmergencyFlag is set.
        if( AppScene<AppSceneDigestMain>.Instance.EmergencyFlag)
        {
            m_digestMainEvCutin = AppUIManager.CreateInstancePanel(
                path: "Prefab/UI/DigestMain/DigestMain_EvCutin.prefab",
                tag: tagName
            ); // EVカットイン
        }

        // The main result panel is created on every run, after all anchored parts.
        var DigestMainResultGo = AppUIManager.CreateInstancePanel(
            path: "prefab/UI/DigestMain/DigestMain_Result",
            tag: tagName
        );
        m_digestMainResultMain = DigestMainResultGo.GetComponent<DigestMainResultMain>(); // リザルト

        // The click handler only raises m_skipFlag; acting on a skip is left to whoever polls
        // SkipFlag.
        AppClickSoundEventClick
            .Get(m_btnSkip)
            .onClick += delegate (GameObject go)
            {
                m_skipFlag = true;
            };

        // One last frame wait before the coroutine ends, so callers waiting on OnInit resume one
        // frame after the final setup step.
        yield return true;
        #endregion
    }

    /// <summary>
    /// Expects OnInit to have finished with a non-null skill list. Panels start 0.16 s apart and
    /// hold for 1.5 s plus 0.16 s. With 3 skills, they start at 0, 0.16 and 0.32 s, and the Out
    /// animations begin at 1.98 s. With 2 skills they begin at 1.82 s, and with 1 skill at 1.66 s.
    /// </summary>
    public void SkillCutIn()
    {
        // Cleared first so that polling code waits for this run's Out animation and does not see
        // the result of an earlier run.
        _skillEndFlag = false;

        // The count can exceed three, but the branches below use at most three panes, matching the
        // panels OnInit created.
        var skillCount = AppScene<AppSceneDigestMain>.Instance.DeckInfo.skillLinlList.Count;

        if (skillCount > 0)
        {
            // The title's In animation starts at once; only when it finishes does its callback
            // switch the title animator to the On state.
            AnimatorHelper.Get(m_digestLinkSkillTitle)
                .Play(stateName: "LinkSkillTitle_In", finishDel: delegate(GameObject go)
                {
                    m_digestLinkSkillTitleMain.linkSkillTitleAnimator.Play("LinkSkillTitle_On");
                });
            // Each pane is repositioned right before its In animation plays; the positions set in
            // OnInit are applied first.
            m_digestLinkSkillPaneMain1.Reposition();
            m_digestLinkSkillPaneMain1.PlayAnime("LinkSkillCutIn_In");

            if (skillCount > 1)
            {
                // Each 0.16 s delay is nested inside the previous callback, so the delays add up:
                // pane 3 starts 0.32 s after pane 1.
                CoDelayStart(0.16f, () =>
                {
                    m_digestLinkSkillPaneMain2.Reposition();
                    m_digestLinkSkillPaneMain2.PlayAnime("LinkSkillCutIn_In");

                    if (skillCount > 2)
                    {
                        CoDelayStart(0.16f, () =>
                        {
                            m_digestLinkSkillPaneMain3.Reposition();
                            m_digestLinkSkillPaneMain3.PlayAnime("LinkSkillCutIn_In");

                            // The 1.5 s hold and the extra 0.16 s are counted from when the last
                            // pane started, so the whole cut-in lasts longer with more panes.
                            CoDelayStart(1.5f, () =>
                            {
                                CoDelayStart(0.16f, () =>
                                {
                                    m_digestLinkSkillPaneMain1.PlayAnime("LinkSkillCutIn_Out");
                                    m_digestLinkSkillPaneMain2.PlayAnime("LinkSkillCutIn_Out");
                                    m_digestLinkSkillPaneMain3.PlayAnime("LinkSkillCutIn_Out");
                                    // The title animation is stopped first so that its Out state
                                    // replaces whatever is playing, including the On state started
                                    // by the In callback.
                                    AnimatorHelper.Get(m_digestLinkSkillTitle).Stop();
                                    AnimatorHelper.Get(m_digestLinkSkillTitle).Play(stateName: "LinkSkillTitle_Out", finishDel: delegate(GameObject go)
                                    {
                                        m_digestLinkSkillTitleMain.linkSkillTitleAnimator.Play("LinkSkillTitle_Off");
                                        // The flag is raised only in the Out animation's finish
                                        // callback, so SkillEndFlag stays false until the title
                                        // has fully played out.
                                        _skillEndFlag = true;
                                    });
                                });
                            });
                        });
                    }
                    else
                    {
                        // Two-pane path: both panes start their Out animations together 1.66 s
                        // after pane 2 started.
                        CoDelayStart(1.5f, () =>
                        {
                            CoDelayStart(0.16f, () =>
                            {
                                m_digestLinkSkillPaneMain1.PlayAnime("LinkSkillCutIn_Out");
                                m_digestLinkSkillPaneMain2.PlayAnime("LinkSkillCutIn_Out");
                                AnimatorHelper.Get(m_digestLinkSkillTitle).Stop();
                                AnimatorHelper.Get(m_digestLinkSkillTitle).Play(stateName: "LinkSkillTitle_Out", finishDel: delegate (GameObject go)
                                {
                                    m_digestLinkSkillTitleMain.linkSkillTitleAnimator.Play("LinkSkillTitle_Off");
                                    _skillEndFlag = true;
                                });
                            });
                        });
                    }
                });
            }
            else
            {
                // Single-pane path: the Out animations start 1.5 s plus 0.16 s after pane 1
                // started.
                CoDelayStart(1.5f, () => {
                    CoDelayStart(0.16f, () => {
                        m_digestLinkSkillPaneMain1.PlayAnime("LinkSkillCutIn_Out");
                        AnimatorHelper.Get(m_digestLinkSkillTitle).Stop();
                        AnimatorHelper.Get(m_digestLinkSkillTitle).Play(stateName: "LinkSkillTitle_Out", finishDel: delegate(GameObject go)
                        {
                            // This branch switches to the Off state through the Animator component
                            // on the title object, while the multi-pane branches use
                            // linkSkillTitleAnimator.
                            m_digestLinkSkillTitle.GetComponent<Animator>().Play("LinkSkillTitle_Off");
                            _skillEndFlag = true;
                        });
                    });
                });
            }
        }
        else
        {
            // With no skills, nothing is animated and the flag is raised at once, so callers can
            // continue in the same frame.
            _skillEndFlag = true;
        }
    }

    /// <summary>
    /// Starts the delayed action as a coroutine on this MonoBehaviour. If this object is
    /// deactivated or destroyed, the coroutine stops, the action never runs, and any SkillEndFlag
    /// update waiting on it never happens.
    /// </summary>
    public void CoDelayStart(float delayFrameCount_, System.Action action_)
    {
        StartCoroutine(DelayMethod(delayFrameCount_, () =>
        {
            action_();
        }));
    }

    /// <summary>
    /// Despite its name, delayFrameCount_ is used as seconds through WaitForSeconds, which runs on
    /// scaled time; a Time.timeScale of zero therefore holds the action back indefinitely.
    /// </summary>
    IEnumerator DelayMethod(float delayFrameCount_, System.Action action_)
    {
        yield return new WaitForSeconds(seconds: delayFrameCount_);
        // The action runs on the frame on which the wait ends, inside the coroutine, with no error
        // handling around it.
        action_();
    }
}
