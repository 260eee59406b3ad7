/*
 * Drives the scout result scene from the drawn cards to the staged animation. FromNext reads the
 * scout id, consume type and item event info from the navigation arguments, and setScoutInfo turns
 * that event info into ScoutResultMCardObject plus the single/consume flags. DownloadResource and
 * Init both read that list, so FromNext (or ReAwake) has to run first. Init instantiates the
 * stage, hall, cut-ins and Flux sequence templates, then clones one character sequence per result
 * slot, rebinds each clone to its slot's objects and stores them in the Stage00, Stage02, Stage03
 * and Stage04 holders before ScoutMainManager.ScoutStandby runs. UpdateStart plays the show,
 * ReAwake rebuilds it for a new result on fresh clones, and UnloadResource releases the tags, BGM
 * cue sheet and string categories.
 */
using Comm.Core.Api.GenericObjects.Others;
using Flux;
using PrideRia;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>ScoutMainシーン</summary>
public class AppSceneScoutMain : AppScene<AppSceneScoutMain>, IAppScene
{
    /// <summary>アセットバンドルタグ</summary>
    public const string TagName = "ScoutMain";
    /// <summary>
    /// Cut-in instances are created under this second tag so reInit can release and recreate them
    /// on their own, while everything downloaded or created under TagName stays loaded.
    /// </summary>
    public const string TagNameCutin = "ScoutMainCutin";

    /// <summary>アセットバンドルパス プレハブ</summary>
    public const string PathBaseMonitor = "Img/ScoutBnr01/ScoutBnr01_00_000.png";
    /// <summary>
    /// The main panel and tap area prefabs are downloaded in DownloadResource and instantiated as
    /// panels in Init; the result dialog prefab is only downloaded by this class.
    /// </summary>
    public const string PathScoutMain = "Prefab/UI/ScoutMain/ScoutMain.prefab";
    public const string PathScoutMainTapArea = "Prefab/UI/ScoutMain/ScoutMain_TapArea.prefab";
    public const string PathDialogContWScoutResult = "Prefab/UI/ScoutMain/DialogContW_ScoutResult.prefab";

    /// <summary>既存更新パネルプレハブパス</summary>
    public const string PathDialogContMConfirmScout = "Prefab/UI/Scout/DialogContM_ConfirmScout.prefab";
    /// <summary>
    /// The shader, touch screen and card icon paths are all downloaded in DownloadResource; of
    /// these, this class only instantiates the touch screen.
    /// </summary>
    public const string PathSpritealphatransition = "Shader/Spritealphatransition.shader";
    public const string PathTouchScreen = "prefab/UI/Dialog/TouchScreen.prefab";
    public const string PathCardIcon = "Prefab/UI/CardIcon/CardIcon.prefab";

    /// <summary>
    /// These four images are downloaded in DownloadResource and not loaded anywhere else in this
    /// class.
    /// </summary>
    public const string PathSdChrKurokoRarity00 = "Img/SdChr/SdChr_Kuroko_Rarity_00.png";
    public const string PathSdChrKurokoRarity01 = "Img/SdChr/SdChr_Kuroko_Rarity_01.png";
    public const string PathSdChrKurokoRarity02 = "Img/SdChr/SdChr_Kuroko_Rarity_02.png";
    public const string PathSdChrKurokoRarity03 = "Img/SdChr/SdChr_Kuroko_Rarity_03.png";

    /// <summary>アセットバンドルパス</summary>
    public const string PrevOwnerPath = "Link_SdChr03/SdChr00";
    /// <summary>
    /// The prefix for every Sequence* constant below; the concatenations are evaluated at compile
    /// time, so changing it moves all of them together.
    /// </summary>
    public const string SequenceDirPath = "Prefab/3D/ScoutMain/Sequence/Controller";

    /// <summary>アセットバンドルパス FSequenceプレハブ</summary>
    public const string SequenceStage000Path = SequenceDirPath + "/Scout_Stage_000.prefab";
    public const string SequenceStage010Path = SequenceDirPath + "/Scout_Stage_010.prefab";

    /// <summary>
    /// Init uses Stage020 for a multi-card pull and Stage021 for a single-card pull as the Stage02
    /// background.
    /// </summary>
    public const string SequenceStage020Path = SequenceDirPath + "/Scout_Stage_020.prefab";
    public const string SequenceStage021Path = SequenceDirPath + "/Scout_Stage_021.prefab";

    /// <summary>
    /// Init creates these four with explicit object names, and getStage03Sequence picks one of them
    /// from the consume flag and the highest rarity.
    /// </summary>
    public const string SequenceStage030Path = SequenceDirPath + "/Scout_Stage_030.prefab";
    public const string SequenceStage031Path = SequenceDirPath + "/Scout_Stage_031.prefab";
    public const string SequenceStage032Path = SequenceDirPath + "/Scout_Stage_032.prefab";
    public const string SequenceStage033Path = SequenceDirPath + "/Scout_Stage_033.prefab";

    /// <summary>
    /// Init uses Stage040 for a multi-card pull and Stage041 for a single-card pull as the Stage04
    /// background.
    /// </summary>
    public const string SequenceStage040Path = SequenceDirPath + "/Scout_Stage_040.prefab";
    public const string SequenceStage041Path = SequenceDirPath + "/Scout_Stage_041.prefab";

    /// <summary>
    /// Like the 053 and 060 stage paths and the cut-in sequence paths below, these are downloaded
    /// in DownloadResource but never instantiated by this class.
    /// </summary>
    public const string SequenceStage0501Path = SequenceDirPath + "/Scout_Stage_050_1.prefab";
    public const string SequenceStage0502Path = SequenceDirPath + "/Scout_Stage_050_2.prefab";
    public const string SequenceStage0503Path = SequenceDirPath + "/Scout_Stage_050_3.prefab";

    public const string SequenceStage0531Path = SequenceDirPath + "/Scout_Stage_053_1.prefab";
    public const string SequenceStage0532Path = SequenceDirPath + "/Scout_Stage_053_2.prefab";

    public const string SequenceStage060Path = SequenceDirPath + "/Scout_Stage_060.prefab";

    public const string SequenceCutIn05001Path = SequenceDirPath + "/Scout_CutIn_050_01.prefab";
    public const string SequenceCutIn05002Path = SequenceDirPath + "/Scout_CutIn_050_02.prefab";
    public const string SequenceCutIn05003Path = SequenceDirPath + "/Scout_CutIn_050_03.prefab";
    public const string SequenceCutIn05101Path = SequenceDirPath + "/Scout_CutIn_051_01.prefab";
    public const string SequenceCutIn05102Path = SequenceDirPath + "/Scout_CutIn_051_02.prefab";
    public const string SequenceCutIn05103Path = SequenceDirPath + "/Scout_CutIn_051_03.prefab";
    public const string SequenceCutIn05201Path = SequenceDirPath + "/Scout_CutIn_052_01.prefab";
    public const string SequenceCutIn05202Path = SequenceDirPath + "/Scout_CutIn_052_02.prefab";
    public const string SequenceCutIn05203Path = SequenceDirPath + "/Scout_CutIn_052_03.prefab";
    public const string SequenceCutIn05301Path = SequenceDirPath + "/Scout_CutIn_053_01.prefab";
    public const string SequenceCutIn05302Path = SequenceDirPath + "/Scout_CutIn_053_02.prefab";
    public const string SequenceCutIn05303Path = SequenceDirPath + "/Scout_CutIn_053_03.prefab";

    /// <summary>
    /// The template cloned once per slot for Stage00; the clones differ only in the owner path they
    /// are rebound to.
    /// </summary>
    public const string SequenceSdChr000Path = SequenceDirPath + "/Scout_SdChr_000.prefab";

    /// <summary>
    /// Templates for the Stage02 character clones. A single pull clones only 020; a multi pull uses
    /// 020 for slots 01, 05, 06 and 11, 021 for slots 02, 04, 07 and 10, and 022 for slots 08 and
    /// 09.
    /// </summary>
    public const string SequenceSdChr020Path = SequenceDirPath + "/Scout_SdChr_020.prefab";
    public const string SequenceSdChr021Path = SequenceDirPath + "/Scout_SdChr_021.prefab";
    public const string SequenceSdChr022Path = SequenceDirPath + "/Scout_SdChr_022.prefab";

    /// <summary>
    /// Templates for the Stage03 character clones; getSdChr03Sequence picks one per card from
    /// rarity, front or back row, the consume flag and, for the highest rarities, single versus
    /// multi.
    /// </summary>
    public const string SequenceSdChr030Path = SequenceDirPath + "/Scout_SdChr_030.prefab";
    public const string SequenceSdChr031Path = SequenceDirPath + "/Scout_SdChr_031.prefab";
    public const string SequenceSdChr032Path = SequenceDirPath + "/Scout_SdChr_032.prefab";
    public const string SequenceSdChr033Path = SequenceDirPath + "/Scout_SdChr_033.prefab";
    public const string SequenceSdChr034Path = SequenceDirPath + "/Scout_SdChr_034.prefab";
    public const string SequenceSdChr035Path = SequenceDirPath + "/Scout_SdChr_035.prefab";
    public const string SequenceSdChr036Path = SequenceDirPath + "/Scout_SdChr_036.prefab";
    public const string SequenceSdChr037Path = SequenceDirPath + "/Scout_SdChr_037.prefab";
    public const string SequenceSdChr038Path = SequenceDirPath + "/Scout_SdChr_038.prefab";
    public const string SequenceSdChr039Path = SequenceDirPath + "/Scout_SdChr_039.prefab";
    public const string SequenceSdChr03APath = SequenceDirPath + "/Scout_SdChr_03A.prefab";

    /// <summary>
    /// Templates for the Stage04 character clones; getSdChr04Sequence picks one per card from
    /// rarity and front or back row alone.
    /// </summary>
    public const string SequenceSdChr040Path = SequenceDirPath + "/Scout_SdChr_040.prefab";
    public const string SequenceSdChr041Path = SequenceDirPath + "/Scout_SdChr_041.prefab";
    public const string SequenceSdChr042Path = SequenceDirPath + "/Scout_SdChr_042.prefab";
    public const string SequenceSdChr043Path = SequenceDirPath + "/Scout_SdChr_043.prefab";
    public const string SequenceSdChr044Path = SequenceDirPath + "/Scout_SdChr_044.prefab";
    public const string SequenceSdChr045Path = SequenceDirPath + "/Scout_SdChr_045.prefab";

    /// <summary>
    /// The 050 to 057 character sequences are downloaded in DownloadResource only, like the SdChr
    /// character prefabs that follow.
    /// </summary>
    public const string SequenceSdChr05001Path = SequenceDirPath + "/Scout_SdChr_050_01.prefab";
    public const string SequenceSdChr05002Path = SequenceDirPath + "/Scout_SdChr_050_02.prefab";
    public const string SequenceSdChr05003Path = SequenceDirPath + "/Scout_SdChr_050_03.prefab";
    public const string SequenceSdChr05101Path = SequenceDirPath + "/Scout_SdChr_051_01.prefab";
    public const string SequenceSdChr05102Path = SequenceDirPath + "/Scout_SdChr_051_02.prefab";
    public const string SequenceSdChr05103Path = SequenceDirPath + "/Scout_SdChr_051_03.prefab";
    public const string SequenceSdChr05201Path = SequenceDirPath + "/Scout_SdChr_052_01.prefab";
    public const string SequenceSdChr05202Path = SequenceDirPath + "/Scout_SdChr_052_02.prefab";
    public const string SequenceSdChr05203Path = SequenceDirPath + "/Scout_SdChr_052_03.prefab";
    public const string SequenceSdChr05301Path = SequenceDirPath + "/Scout_SdChr_053_01.prefab";
    public const string SequenceSdChr05302Path = SequenceDirPath + "/Scout_SdChr_053_02.prefab";
    public const string SequenceSdChr05303Path = SequenceDirPath + "/Scout_SdChr_053_03.prefab";
    public const string SequenceSdChr05501Path = SequenceDirPath + "/Scout_SdChr_055_01.prefab";
    public const string SequenceSdChr05502Path = SequenceDirPath + "/Scout_SdChr_055_02.prefab";
    public const string SequenceSdChr05503Path = SequenceDirPath + "/Scout_SdChr_055_03.prefab";
    public const string SequenceSdChr05601Path = SequenceDirPath + "/Scout_SdChr_056_01.prefab";
    public const string SequenceSdChr05602Path = SequenceDirPath + "/Scout_SdChr_056_02.prefab";
    public const string SequenceSdChr05603Path = SequenceDirPath + "/Scout_SdChr_056_03.prefab";
    public const string SequenceSdChr05701Path = SequenceDirPath + "/Scout_SdChr_057_01.prefab";
    public const string SequenceSdChr05702Path = SequenceDirPath + "/Scout_SdChr_057_02.prefab";
    public const string SequenceSdChr05703Path = SequenceDirPath + "/Scout_SdChr_057_03.prefab";

    /// <summary>アセットバンドルパス NGUIプレハブ</summary>
    public const string ScoutAllPath = "Prefab/3D/ScoutMain/All/Scout_All.prefab";

    //アセットバンドルパス GameObjectプレハブ
    public const string ScoutHallPath = "Prefab/3D/ScoutMain/Hall/Scout_Hall001.prefab";

    //アセットバンドルパス GameObjectプレハブ
    public const string ScoutStagePath = "Prefab/3D/ScoutMain/Stage/Scout_Stage001.prefab";

    //アセットバンドルパス GameObjectプレハブ
    public const string SdChr01Path = "Prefab/3D/ShowMain/SdChr/SdChr01.prefab";
    public const string SdChr02Path = "Prefab/3D/ShowMain/SdChr/SdChr02.prefab";
    public const string SdChr03Path = "Prefab/3D/ShowMain/SdChr/SdChr03.prefab";
    public const string SdChr04Path = "Prefab/3D/ShowMain/SdChr/SdChr04.prefab";
    public const string SdChr05Path = "Prefab/3D/ShowMain/SdChr/SdChr05.prefab";
    public const string SdChr06Path = "Prefab/3D/ShowMain/SdChr/SdChr06.prefab";
    public const string SdChr07Path = "Prefab/3D/ShowMain/SdChr/SdChr07.prefab";
    public const string SdChr08Path = "Prefab/3D/ShowMain/SdChr/SdChr08.prefab";
    public const string SdChr09Path = "Prefab/3D/ShowMain/SdChr/SdChr09.prefab";
    public const string SdChr10Path = "Prefab/3D/ShowMain/SdChr/SdChr10.prefab";
    public const string SdChrSankakuPath = "Prefab/3D/ShowMain/SdChr/SdChr_Sankaku.prefab";

    /// <summary>
    /// Each of the four cut-in prefabs is instantiated by Init under TagNameCutin and then
    /// initialised through ScoutCutIn.OnAwake.
    /// </summary>
    public const string ScoutCutinNPath = "Prefab/3D/ScoutMain/Cutin/Scout_Cutin_N.prefab";
    public const string ScoutCutinRPath = "Prefab/3D/ScoutMain/Cutin/Scout_Cutin_R.prefab";
    public const string ScoutCutinSRPath = "Prefab/3D/ScoutMain/Cutin/Scout_Cutin_SR.prefab";
    public const string ScoutCutinSSRPath = "Prefab/3D/ScoutMain/Cutin/Scout_Cutin_SSR.prefab";
    /// <summary>
    /// coCreateSdChr loads the glitter, tornado and spotlight prefabs once and clones them under
    /// every character object it receives.
    /// </summary>
    public const string EffGlittergoldPath = "Prefab/3D/ScoutMain/Stage/Eff_Glittergold.prefab";
    public const string EffGlittersilverPath = "Prefab/3D/ScoutMain/Stage/Eff_Glittersilver.prefab";
    public const string EffTornadoPath = "Prefab/3D/ScoutMain/Stage/Eff_Tornado.prefab";
    public const string LightSpot01Path = "Prefab/3D/ScoutMain/Stage/Light_Spot01.prefab";
    public const string LightSpot02Path = "Prefab/3D/ScoutMain/Stage/Light_Spot02.prefab";
    /// <summary>
    /// Each rarity-specific tornado path is handed to the matching cut-in's OnAwake in Init.
    /// </summary>
    public const string EffTornadoNPath = "Prefab/3D/ScoutMain/Stage/Eff_Tornado_N.prefab";
    public const string EffTornadoRPath = "Prefab/3D/ScoutMain/Stage/Eff_Tornado_R.prefab";
    public const string EffTornadoSRPath = "Prefab/3D/ScoutMain/Stage/Eff_Tornado_SR.prefab";
    public const string EffTornadoSSRPath = "Prefab/3D/ScoutMain/Stage/Eff_Tornado_SSR.prefab";

    /// <summary>演出SEのAssetBundleパス</summary>
    private const string m_assetScoutSoundPath = "ScriptableObject/Scout/ScoutSound.asset";

    /// <summary>ガチャの種類</summary>
    public enum ScoutBtnType
    {
        /// <summary>課金ガチャ</summary>
        PurchaseConsume = 1,
        /// <summary>単発ガチャ</summary>
        ConsumeOnce,
        /// <summary>10連ガチャ</summary>
        ConsumeContinuously,
        /// <summary>チケット</summary>
        Ticket,
    }

    /// <summary>汎用ダイアログ</summary>
    private TouchScreen m_dialogTouchScreen;

    /// <summary>ガチャトップ</summary>
    private ScoutMainUI m_scoutMainUI;

    /// <summary>ガチャトップでのタップエリア</summary>
    private ScoutMainTapArea m_scoutMainTapArea;

    /// <summary>被写体クローン</summary>
    private GameObject m_scoutSequenceClone;

    /// <summary>被写体元プレハブ</summary>
    private GameObject m_scoutSequence;

    /// <summary>選択したスカウトID</summary>
    private int m_scoutId;

    /// <summary>消費アイテムの種類</summary>
    private int m_scoutConsumeType;

    /// <summary>ガチャの種類</summary>
    private Sys.ScoutType m_scoutType;

    /// <summary>ガチャ演出用情報</summary>
    private ItemEventInfoRoot.ItemEventInfoRootObject m_itemEventInfo;

    /// <summary>ガチャの結果一覧</summary>
    public List<ScoutResultCardClass> ScoutResultMCardObject;

    /// <summary>背景担当者</summary>
    private ScoutStage m_scoutStage;

    /// <summary>N演出担当者</summary>
    private ScoutCutIn m_scoutCutinN;

    /// <summary>R演出担当者</summary>
    private ScoutCutIn m_scoutCutinR;

    /// <summary>SR演出担当者</summary>
    private ScoutCutIn m_scoutCutinSR;

    /// <summary>SSR演出担当者</summary>
    private ScoutCutIn m_scoutCutinSSR;

    /// <summary>
    /// Init replaces Stage00, Stage02, Stage03 and Stage04 with fresh instances on every run,
    /// including the rebuild through reInit.
    /// </summary>
    private Stage00Class m_stage00;
    private Stage01Class m_stage01;
    private Stage02Class m_stage02;
    private Stage03Class m_stage03;
    private Stage04Class m_stage04;

    /// <summary>
    /// Pairs one phase's background sequence with the character clones of that phase. All five
    /// stage classes have the same shape; the order of sequenceList follows result slots 01, 02, 04
    /// to 11, or just slot 03 for a single pull.
    /// </summary>
    public class Stage00Class
    {
        public FSequence stageSequence;
        public List<FSequence> sequenceList;
    }

    public class Stage01Class
    {
        public FSequence stageSequence;
        public List<FSequence> sequenceList;
    }

    public class Stage02Class
    {
        public FSequence stageSequence;
        public List<FSequence> sequenceList;
    }

    public class Stage03Class
    {
        public FSequence stageSequence;
        public List<FSequence> sequenceList;
    }

    public class Stage04Class
    {
        public FSequence stageSequence;
        public List<FSequence> sequenceList;
    }

    /// <summary>
    /// One drawn card, filled by setScoutInfo from the card and character master records; only
    /// new_flag comes from the item event info itself.
    /// </summary>
    public class ScoutResultCardClass
    {
        public int card_id;

        public int chara_id;

        public int attr_type;

        public int rarity;

        /// <summary>
        /// Nullable because it is copied straight from the card master value.
        /// </summary>
        public int? scout_serif_id;

        public int new_flag;

        public int chara_type;
    }

    /// <summary>
    /// Holds the nested coroutine Init is currently stepping. Each nested enumerator is pumped with
    /// MoveNext inside the caller and every value it yields is passed on, so the steps run strictly
    /// one after another; reusing the field means only one can be in flight at a time.
    /// </summary>
    private IEnumerator m_iEnumerator;

    /// <summary>シーン内スクリプト制御</summary>
    private ScoutMainManager m_scoutMainManager;

    /// <summary>消費ガチャかの判定</summary>
    private bool m_isConsumeValue;

    /// <summary>単発か複数回の判定</summary>
    private bool m_isSingleValue;

    /// <summary>カードが戻ってくる際の座標変換用</summary>
    private ScoutAll m_scoutAllValue;

    /// <summary>
    /// Backing field of the private m_scoutHall property.
    /// </summary>
    private GameObject m_scoutHallValue;

    /// <summary>
    /// The five m_prefabLink fields cache the prefabs loaded by coCreateSdChr, so each asset is
    /// loaded once and then cloned for every character object.
    /// </summary>
    private GameObject m_prefabLinkEff01EffGlittergold;

    private GameObject m_prefabLinkEff01EffGlittersilver;

    private GameObject m_prefabLinkEff01EffTornado;

    private GameObject m_prefabLinkEff01LightSpot01;

    private GameObject m_prefabLinkEff01LightSpot02;

    //入れ替え対象プレハブを読み込むプロパティ
    private Flux.FSequence m_sequenceSdChr000_01;

    /// <summary>
    /// The _01 to _11 suffix is the result slot the clone is bound to; slot 03 is used only by a
    /// single pull and is left unset by a multi pull.
    /// </summary>
    private Flux.FSequence m_sequenceSdChr000_02;

    private Flux.FSequence m_sequenceSdChr000_03;

    private Flux.FSequence m_sequenceSdChr000_04;

    private Flux.FSequence m_sequenceSdChr000_05;

    private Flux.FSequence m_sequenceSdChr000_06;

    private Flux.FSequence m_sequenceSdChr000_07;

    private Flux.FSequence m_sequenceSdChr000_08;

    private Flux.FSequence m_sequenceSdChr000_09;

    private Flux.FSequence m_sequenceSdChr000_10;

    private Flux.FSequence m_sequenceSdChr000_11;

    /// <summary>
    /// Stage02 character clones, with the same slot suffix rule as the Stage00 clones above.
    /// </summary>
    private Flux.FSequence m_sequenceSdChr02_01;

    private Flux.FSequence m_sequenceSdChr02_02;

    private Flux.FSequence m_sequenceSdChr02_03;

    private Flux.FSequence m_sequenceSdChr02_04;

    private Flux.FSequence m_sequenceSdChr02_05;

    private Flux.FSequence m_sequenceSdChr02_06;

    private Flux.FSequence m_sequenceSdChr02_07;

    private Flux.FSequence m_sequenceSdChr02_08;

    private Flux.FSequence m_sequenceSdChr02_09;

    private Flux.FSequence m_sequenceSdChr02_10;

    private Flux.FSequence m_sequenceSdChr02_11;

    /// <summary>
    /// Stage03 character clones; each is cloned from a template chosen by the rarity of the card in
    /// that slot.
    /// </summary>
    private Flux.FSequence m_sequenceSdChr03_01;

    private Flux.FSequence m_sequenceSdChr03_02;

    private Flux.FSequence m_sequenceSdChr03_03;

    private Flux.FSequence m_sequenceSdChr03_04;

    private Flux.FSequence m_sequenceSdChr03_05;

    private Flux.FSequence m_sequenceSdChr03_06;

    private Flux.FSequence m_sequenceSdChr03_07;

    private Flux.FSequence m_sequenceSdChr03_08;

    private Flux.FSequence m_sequenceSdChr03_09;

    private Flux.FSequence m_sequenceSdChr03_10;

    private Flux.FSequence m_sequenceSdChr03_11;

    /// <summary>
    /// Stage04 character clones; the template is chosen by rarity and row just as for Stage03, but
    /// through getSdChr04Sequence.
    /// </summary>
    private Flux.FSequence m_sequenceSdChr04_01;

    private Flux.FSequence m_sequenceSdChr04_02;

    private Flux.FSequence m_sequenceSdChr04_03;

    private Flux.FSequence m_sequenceSdChr04_04;

    private Flux.FSequence m_sequenceSdChr04_05;

    private Flux.FSequence m_sequenceSdChr04_06;

    private Flux.FSequence m_sequenceSdChr04_07;

    private Flux.FSequence m_sequenceSdChr04_08;

    private Flux.FSequence m_sequenceSdChr04_09;

    private Flux.FSequence m_sequenceSdChr04_10;

    private Flux.FSequence m_sequenceSdChr04_11;

    /// <summary>
    /// The Stage and SdChr templates below are created under ScoutSequence by Init and only when
    /// null, so they persist through reInit, which destroys only the clone root.
    /// </summary>
    private Flux.FSequence m_sequenceStage000;

    private Flux.FSequence m_sequenceStage020;

    private Flux.FSequence m_sequenceStage021;

    private Flux.FSequence m_sequenceStage030;

    private Flux.FSequence m_sequenceStage031;

    private Flux.FSequence m_sequenceStage032;

    private Flux.FSequence m_sequenceStage033;

    private Flux.FSequence m_sequenceStage040;

    private Flux.FSequence m_sequenceStage041;

    private Flux.FSequence m_sequenceSdChr000;

    private Flux.FSequence m_sequenceSdChr020;

    private Flux.FSequence m_sequenceSdChr021;

    private Flux.FSequence m_sequenceSdChr022;

    private Flux.FSequence m_sequenceSdChr030;

    private Flux.FSequence m_sequenceSdChr031;

    private Flux.FSequence m_sequenceSdChr032;

    private Flux.FSequence m_sequenceSdChr033;

    private Flux.FSequence m_sequenceSdChr034;

    private Flux.FSequence m_sequenceSdChr035;

    private Flux.FSequence m_sequenceSdChr036;

    private Flux.FSequence m_sequenceSdChr037;

    private Flux.FSequence m_sequenceSdChr038;

    private Flux.FSequence m_sequenceSdChr039;

    private Flux.FSequence m_sequenceSdChr03A;

    private Flux.FSequence m_sequenceSdChr040;

    private Flux.FSequence m_sequenceSdChr041;

    private Flux.FSequence m_sequenceSdChr042;

    private Flux.FSequence m_sequenceSdChr043;

    private Flux.FSequence m_sequenceSdChr044;

    private Flux.FSequence m_sequenceSdChr045;

    /// <summary>
    /// Init loads these string categories one by one before building the UI, and UnloadResource
    /// unloads the same array.
    /// </summary>
    private FixedStringAppCategory.ID[] stringIdList;   // 読み込みたいIDのリスト

    /// <summary>
    /// Fixes the set of string categories for the scene; Init and UnloadResource both iterate this
    /// array, so a category added here is loaded and released together.
    /// </summary>
    public AppSceneScoutMain()
    {
        stringIdList = new FixedStringAppCategory.ID[]
        {
            FixedStringAppCategory.ID.Scout,        // ガチャ(画面上表示文言)
            FixedStringAppCategory.ID.ScoutMain,        // ★削除しない★ scout/SceneScoutMainスクリプト(タイトル以外)
            FixedStringAppCategory.ID.D_CardName,        // 詳細用カード名群(全てのカード名)
            FixedStringAppCategory.ID.D_FenlariaText         // guild/UserProfileSample(プロフィールモーダル)
        };
    }

    /// <summary>BGMのキュー名</summary>
    private const string m_scoutBgmCueName = "4";

    /// <summary>
    /// The null check on the manager makes this setup run once per scene object. It adds
    /// ScoutMainManager and creates the two empty roots under the scene object: ScoutSequenceClone
    /// for per-slot clones and ScoutSequence for templates, so both are destroyed with the scene.
    /// </summary>
    protected override void onAwake()
    {
        if (m_scoutMainManager == null) {
            m_scoutMainManager = gameObject.AddComponent<ScoutMainManager>();
            makeScoutSequenceClone();
            ScoutSequence = new GameObject("ScoutSequence");
            ScoutSequence.transform.parent = gameObject.transform;
        }
    }

    /// <summary>
    /// Reads the navigation arguments and rebuilds the result data. Keys other than the three
    /// handled are ignored, and a key that is missing keeps the previously stored value. Each value
    /// is unboxed straight to its type, so a value boxed as any other type, even a long for
    /// scoutId, throws InvalidCastException.
    /// </summary>
    public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
    {
        if (args != null)
        {
            // Dictionary enumerates Keys and Values in the same order, so index i of both lists
            // refers to the same argument pair.
            List<string> _keyList = new List<string>(args.Keys);
            List<object> _valList = new List<object>(args.Values);

            int _keyCount = _keyList.Count;
            for (int i = 0; i < _keyCount; i++) {
                switch (_keyList[i]) {
                    case "scoutId":
                        ScoutId = (int)_valList[i];
                        break;

                    case "scoutConsumeType":
                        ScoutConsumeType = (int)_valList[i];
                        break;

                    case "itemEventInfo":
                        this.ItemEventInfo = (ItemEventInfoRoot.ItemEventInfoRootObject)_valList[i];
                        break;
                }
            }
        }

        // Runs even when args is null, so the stored ScoutId must already name a scout master
        // record. The scout type is read before setScoutInfo because that method decides the
        // consume flag from it.
        Comm.Core.Api.GenericObjects.Master.MScout.MScoutObject scoutObject = SysMaster.GetScoutObject(ScoutId);
        ScoutType = (Sys.ScoutType)scoutObject.scout_type;
        setScoutInfo();
    }

    /// <summary>
    /// Jump entry is not supported by this scene; the assertion reports it and nothing is set up.
    /// </summary>
    public void FromJump(AppScreen.ScreenType screen)
    {
        App.Assert(false, "FromJumpが未設定");

        return;
    }

    /// <summary>
    /// Back entry is not supported either; it asserts and returns without touching state.
    /// </summary>
    public void FromBack(int enumId)
    {
        App.Assert(false, "FromBackが未設定");

        return;
    }

    /// <summary>
    /// Queues every asset the scene needs under TagName. Per-card assets come first, then the fixed
    /// UI assets. Only the scout sound asset is awaited, because its content decides which cue
    /// sheets to fetch. Everything else is queued without waiting and the method ends with yield
    /// return true, so a caller that needs the files, as coReAwake does, has to poll
    /// AppResourceManager.IsDownload afterwards.
    /// </summary>
    public IEnumerator DownloadResource()
    {
        // Requires setScoutInfo to have filled ScoutResultMCardObject; before that the list is
        // null and Count throws.
        int _cardCount = ScoutResultMCardObject.Count;
        for (int i = 0; i < _cardCount; i++)
        {
            download(SysPath.GetSdChr(ScoutResultMCardObject[i].card_id));
            download(SysPath.GetCard20(ScoutResultMCardObject[i].card_id));
            // Requests the card detail assets separately for each card, each time with a
            // one-element id list.
            SysDownload.DialogCardDetail(new List<int>() { ScoutResultMCardObject[i].card_id }, TagName);
            //SSRの場合はボイスの素材をダウンロード
            if (ScoutResultMCardObject[i].rarity == 4)
            {
                // Only cards with rarity 4 get their voice cue sheet files; both the acb and awb
                // paths come from the same GetScoutVoice lookup.
                download(SysSound.GetScoutVoice(ScoutResultMCardObject[i].chara_id).cueSheetAcbDownloadPath);
                download(SysSound.GetScoutVoice(ScoutResultMCardObject[i].chara_id).cueSheetAwbDownloadPath);
            }
        }
        download(SysPath.GetCardIcon(0));
        download(PathSpritealphatransition);
        download(PathDialogContWScoutResult);
        download(PathScoutMain);
        download(PathScoutMainTapArea);
        download(PathSdChrKurokoRarity00);
        download(PathSdChrKurokoRarity01);
        download(PathSdChrKurokoRarity02);
        download(PathSdChrKurokoRarity03);
        download(PathDialogContMConfirmScout);
        download(PathBaseMonitor);

        // The only request this method waits for, since the Load call below reads the asset and
        // needs it on disk.
        AppResourceManager.Request _sndRequest = download(m_assetScoutSoundPath);
        while (_sndRequest.keepWaiting)
        {
            yield return null;
        }

        // The BGM cue sheet files are queued here so Init can register the sheet and play the
        // scene track.
        download(SysSound.GetBasicBgm().cueSheetAcbDownloadPath);
        download(SysSound.GetBasicBgm().cueSheetAwbDownloadPath);
        FluxSoundScriptableObject _soundScriptableObject = AppResourceManager.Load<FluxSoundScriptableObject>(m_assetScoutSoundPath, TagName);
        List<string> _cueSheetList = new List<string>();
        int _cueDataCount = _soundScriptableObject.dataList.Length;
        for (int i = 0; i < _cueDataCount; i++)
        {
            // Builds a de-duplicated list of cue sheet paths: the acb file always, the awb file
            // only for streaming entries. Example: entries (A, not streaming), (A, streaming), (B,
            // not streaming) give Sound/A.acb, Sound/A.awb, Sound/B.acb.
            string _cueAcb = "Sound/" + _soundScriptableObject.dataList[i].cueSheet + ".acb";
            string _cueAwb = "Sound/" + _soundScriptableObject.dataList[i].cueSheet + ".awb";
            if (_cueSheetList.Contains(_cueAcb) == false)
            {
                _cueSheetList.Add(_cueAcb);
            }
            if (_soundScriptableObject.dataList[i].streaming == true && _cueSheetList.Contains(_cueAwb) == false)
            {
                _cueSheetList.Add(_cueAwb);
            }
        }
        int _setCount = _cueSheetList.Count;
        for (int i = 0; i < _setCount; i++)
        {
            download(_cueSheetList[i]);
        }

        // The 3D scene prefabs, effects and sequence prefabs follow; Init instantiates many of
        // them, so they have to be queued before Init runs.
        download(ScoutAllPath);
        download(ScoutHallPath);
        download(ScoutStagePath);
        download(ScoutCutinNPath);
        download(ScoutCutinRPath);
        download(ScoutCutinSRPath);
        download(ScoutCutinSSRPath);
        download(SdChr01Path);
        download(SdChr02Path);
        download(SdChr03Path);
        download(SdChr04Path);
        download(SdChr05Path);
        download(SdChr06Path);
        download(SdChr07Path);
        download(SdChr08Path);
        download(SdChr09Path);
        download(SdChr10Path);
        download(SdChrSankakuPath);
        download(EffGlittergoldPath);
        download(EffGlittersilverPath);
        download(EffTornadoPath);
        download(LightSpot01Path);
        download(LightSpot02Path);
        download(SequenceStage000Path);
        download(SequenceStage010Path);
        download(SequenceStage020Path);
        download(SequenceStage021Path);
        download(SequenceStage030Path);
        download(SequenceStage031Path);
        download(SequenceStage032Path);
        download(SequenceStage033Path);
        download(SequenceStage040Path);
        download(SequenceStage041Path);
        download(SequenceStage0501Path);
        download(SequenceStage0502Path);
        download(SequenceStage0503Path);
        download(SequenceStage0531Path);
        download(SequenceStage0532Path);
        download(SequenceStage060Path);
        download(SequenceCutIn05001Path);
        download(SequenceCutIn05002Path);
        download(SequenceCutIn05003Path);
        download(SequenceCutIn05101Path);
        download(SequenceCutIn05102Path);
        download(SequenceCutIn05103Path);
        download(SequenceCutIn05201Path);
        download(SequenceCutIn05202Path);
        download(SequenceCutIn05203Path);
        download(SequenceCutIn05301Path);
        download(SequenceCutIn05302Path);
        download(SequenceCutIn05303Path);
        download(SequenceSdChr000Path);
        download(SequenceSdChr020Path);
        download(SequenceSdChr021Path);
        download(SequenceSdChr022Path);
        download(SequenceSdChr030Path);
        download(SequenceSdChr031Path);
        download(SequenceSdChr032Path);
        download(SequenceSdChr033Path);
        download(SequenceSdChr034Path);
        download(SequenceSdChr035Path);
        download(SequenceSdChr036Path);
        download(SequenceSdChr037Path);
        download(SequenceSdChr038Path);
        download(SequenceSdChr039Path);
        download(SequenceSdChr03APath);
        download(SequenceSdChr040Path);
        download(SequenceSdChr041Path);
        download(SequenceSdChr042Path);
        download(SequenceSdChr043Path);
        download(SequenceSdChr044Path);
        download(SequenceSdChr045Path);
        download(SequenceSdChr05001Path);
        download(SequenceSdChr05002Path);
        download(SequenceSdChr05003Path);
        download(SequenceSdChr05101Path);
        download(SequenceSdChr05102Path);
        download(SequenceSdChr05103Path);
        download(SequenceSdChr05201Path);
        download(SequenceSdChr05202Path);
        download(SequenceSdChr05203Path);
        download(SequenceSdChr05301Path);
        download(SequenceSdChr05302Path);
        download(SequenceSdChr05303Path);
        download(SequenceSdChr05501Path);
        download(SequenceSdChr05502Path);
        download(SequenceSdChr05503Path);
        download(SequenceSdChr05601Path);
        download(SequenceSdChr05602Path);
        download(SequenceSdChr05603Path);
        download(SequenceSdChr05701Path);
        download(SequenceSdChr05702Path);
        download(SequenceSdChr05703Path);
        download(EffTornadoNPath);
        download(EffTornadoRPath);
        download(EffTornadoSRPath);
        download(EffTornadoSSRPath);

        // Signals the end of the queueing; the downloads themselves may still be running.
        yield return true;
    }

    /// <summary>
    /// Tags every download with TagName, so a single ReleaseTags(TagName) in UnloadResource frees
    /// them all.
    /// </summary>
    private AppResourceManager.Request download(string path)
    {
        return AppResourceManager.Download(path, TagName);
    }

    /// <summary>
    /// Undoes the scene setup. The menu background that Init turned off is turned back on, both
    /// tags are released, the BGM cue sheet is stopped when present, and the strings loaded in Init
    /// are unloaded. removeCueSheet is called in both branches; only stop depends on finding the
    /// sheet.
    /// </summary>
    public void UnloadResource()
    {
        App.Log("UnloadResource");
        if (MonoSingleton<StaticMenu>.Instance != null)
        {
            MonoSingleton<StaticMenu>.Instance.BgOn();
        }
        AppTagManager.ReleaseTags(TagName);
        AppTagManager.ReleaseTags(TagNameCutin);
        // BGMキューシートを解放
        AppCueSheet _cueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(SysSound.GetBasicBgm().cueSheetName);
        if (_cueSheet != null)
        {
            _cueSheet.stop();
            MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet();
        }
        else
        {
            MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet();
        }

        SysString.UnloadCategory(this.stringIdList);

        return;
    }

    /// <summary>
    /// Builds the whole scene in a fixed order. Root, hall and stage come first, then characters,
    /// cut-ins, sequence templates, strings, sound and panels. The scene root is then activated
    /// and, after one frame, each phase's per-slot clones are built and rebound, and ScoutStandby
    /// runs last. Objects behind null checks survive a reInit and are reused; the cut-ins and every
    /// per-slot clone are rebuilt on each run.
    /// </summary>
    public IEnumerator Init()
    {
        // The root is kept inactive until all other parts exist and is only activated just before
        // the per-slot clones are rebound.
        if (m_scoutAll == null)
        {
            GameObject _scoutAll = AppUIManager.CreateInstance(ScoutAllPath, App.UI.D3D, TagName);
            m_scoutAll = _scoutAll.GetComponent<ScoutAll>();
            m_scoutAll.gameObject.SetActive(false);
        }

        if (m_scoutHall == null)
        {
            // The hall is parented under the root's ctrlScale, so the root must exist first; all
            // its children are moved to the Main UI layer.
            m_scoutHall = AppUIManager.CreateInstance(ScoutHallPath, m_scoutAll.ctrlScale, TagName);
            m_scoutHall.SetLayerChildren(AppUIManager.GetLayer(App.UI.Main));
        }

        if (ScoutStage == null)
        {
            GameObject _scoutStage = AppUIManager.CreateInstance(ScoutStagePath, m_scoutAll.ctrlScale, TagName);
            ScoutStage = _scoutStage.GetComponent<ScoutStage>();
            // The stage's own setup coroutine is pumped inline so Init does not go on until it
            // finishes.
            m_iEnumerator = ScoutStage.OnAwake();
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }
            //サムネイル画像をダウンロード
            StartCoroutine(ScoutStage.ImgMonitorDownload(ScoutId));
        }
        // Runs on every Init, handing over coCreateSdChr, which attaches the effect clones to any
        // character object passed to it.
        m_iEnumerator = this.ScoutStage.CreateSd(coCreateSdChr);
        while (m_iEnumerator.MoveNext())
        {
            yield return m_iEnumerator.Current;
        }

        // Creates one cut-in under the Main UI layer and TagNameCutin, starts it deactivated and
        // returns its ScoutCutIn component. There is no null check, so each Init makes a new set;
        // reInit clears the old references and releases the tag first.
        Func<string, ScoutCutIn> _fGetCutin = (path) =>
        {
            GameObject _scoutCutin = AppUIManager.CreateInstance(path, App.UI.Main, TagNameCutin);
            _scoutCutin.SetActive(false);

            return _scoutCutin.GetComponent<ScoutCutIn>();
        };

        ScoutCutinN = _fGetCutin(ScoutCutinNPath);
        ScoutCutinR = _fGetCutin(ScoutCutinRPath);
        ScoutCutinSR = _fGetCutin(ScoutCutinSRPath);
        ScoutCutinSSR = _fGetCutin(ScoutCutinSSRPath);

        // The four cut-ins are initialised one after another, each with the same character
        // callback and its own tornado effect path.
        m_iEnumerator = ScoutCutinN.OnAwake(coCreateSdChr, EffTornadoNPath);
        while (m_iEnumerator.MoveNext())
        {
            yield return m_iEnumerator.Current;
        }

        m_iEnumerator = ScoutCutinR.OnAwake(coCreateSdChr, EffTornadoRPath);
        while (m_iEnumerator.MoveNext())
        {
            yield return m_iEnumerator.Current;
        }

        m_iEnumerator = ScoutCutinSR.OnAwake(coCreateSdChr, EffTornadoSRPath);
        while (m_iEnumerator.MoveNext())
        {
            yield return m_iEnumerator.Current;
        }

        m_iEnumerator = ScoutCutinSSR.OnAwake(coCreateSdChr, EffTornadoSSRPath);
        while (m_iEnumerator.MoveNext())
        {
            yield return m_iEnumerator.Current;
        }

        // Each template is created only once and then kept; the Stage03 backgrounds get explicit
        // names, while the others keep the name createFSequence leaves them.
        if (m_sequenceStage000 == null)
        {
            m_sequenceStage000 = this.createFSequence(SequenceStage000Path);
        }
        if (m_sequenceSdChr000 == null)
        {
            m_sequenceSdChr000 = this.createFSequence(SequenceSdChr000Path);
        }
        if (m_sequenceStage020 == null)
        {
            m_sequenceStage020 = this.createFSequence(SequenceStage020Path);
        }
        if (m_sequenceStage021 == null)
        {
            m_sequenceStage021 = this.createFSequence(SequenceStage021Path);
        }
        if (m_sequenceSdChr020 == null)
        {
            m_sequenceSdChr020 = this.createFSequence(SequenceSdChr020Path);
        }
        if (m_sequenceSdChr021 == null)
        {
            m_sequenceSdChr021 = this.createFSequence(SequenceSdChr021Path);
        }
        if (m_sequenceSdChr022 == null)
        {
            m_sequenceSdChr022 = this.createFSequence(SequenceSdChr022Path);
        }
        if (m_sequenceStage030 == null)
        {
            m_sequenceStage030 = this.createFSequence(SequenceStage030Path, "Scout_Stage030");
        }
        if (m_sequenceStage031 == null)
        {
            m_sequenceStage031 = this.createFSequence(SequenceStage031Path, "Scout_Stage031");
        }
        if (m_sequenceStage032 == null)
        {
            m_sequenceStage032 = this.createFSequence(SequenceStage032Path, "Scout_Stage032");
        }
        if (m_sequenceStage033 == null)
        {
            m_sequenceStage033 = this.createFSequence(SequenceStage033Path, "Scout_Stage033");
        }
        if (m_sequenceSdChr030 == null)
        {
            m_sequenceSdChr030 = this.createFSequence(SequenceSdChr030Path);
        }
        if (m_sequenceSdChr031 == null)
        {
            m_sequenceSdChr031 = this.createFSequence(SequenceSdChr031Path);
        }
        if (m_sequenceSdChr032 == null)
        {
            m_sequenceSdChr032 = this.createFSequence(SequenceSdChr032Path);
        }
        if (m_sequenceSdChr033 == null)
        {
            m_sequenceSdChr033 = this.createFSequence(SequenceSdChr033Path);
        }
        if (m_sequenceSdChr034 == null)
        {
            m_sequenceSdChr034 = this.createFSequence(SequenceSdChr034Path);
        }
        if (m_sequenceSdChr035 == null)
        {
            m_sequenceSdChr035 = this.createFSequence(SequenceSdChr035Path);
        }
        if (m_sequenceSdChr036 == null)
        {
            m_sequenceSdChr036 = this.createFSequence(SequenceSdChr036Path);
        }
        if (m_sequenceSdChr037 == null)
        {
            m_sequenceSdChr037 = this.createFSequence(SequenceSdChr037Path);
        }
        if (m_sequenceSdChr038 == null)
        {
            m_sequenceSdChr038 = this.createFSequence(SequenceSdChr038Path);
        }
        if (m_sequenceSdChr039 == null)
        {
            m_sequenceSdChr039 = this.createFSequence(SequenceSdChr039Path);
        }
        if (m_sequenceSdChr03A == null)
        {
            m_sequenceSdChr03A = this.createFSequence(SequenceSdChr03APath);
        }
        if (m_sequenceStage040 == null)
        {
            m_sequenceStage040 = this.createFSequence(SequenceStage040Path);
        }
        if (m_sequenceStage041 == null)
        {
            m_sequenceStage041 = this.createFSequence(SequenceStage041Path);
        }
        if (m_sequenceSdChr040 == null)
        {
            m_sequenceSdChr040 = this.createFSequence(SequenceSdChr040Path);
        }
        if (m_sequenceSdChr041 == null)
        {
            m_sequenceSdChr041 = this.createFSequence(SequenceSdChr041Path);
        }
        if (m_sequenceSdChr042 == null)
        {
            m_sequenceSdChr042 = this.createFSequence(SequenceSdChr042Path);
        }
        if (m_sequenceSdChr043 == null)
        {
            m_sequenceSdChr043 = this.createFSequence(SequenceSdChr043Path);
        }
        if (m_sequenceSdChr044 == null)
        {
            m_sequenceSdChr044 = this.createFSequence(SequenceSdChr044Path);
        }
        if (m_sequenceSdChr045 == null)
        {
            m_sequenceSdChr045 = this.createFSequence(SequenceSdChr045Path);
        }

        // Loads each category and waits until it reports loaded before starting the next, so every
        // string is available before the panels are created.
        int _maxLoadIndex = this.stringIdList.Length;
        for (int _loadIndex = 0; _loadIndex < _maxLoadIndex; _loadIndex++)
        {
            FixedStringManager.Instance.LoadCategoryAsync(this.stringIdList[_loadIndex]);

            // 読み込む文言が読み込み終わるまで待つ
            while (FixedStringManager.Instance.IsLoaded(this.stringIdList[_loadIndex]) == false)
            {
                yield return (null);
            }
        }

        // Registers the scene's sound data, then finds or adds the BGM cue sheet. The track starts
        // only when it is not already playing, so a rebuild through reInit leaves running music
        // alone, and the fade-out time is set before playBgm.
        ScoutMainManager.Instance.AddSoundData<FluxSoundScriptableObject>(m_assetScoutSoundPath, new ScoutCriSound(), TagName);
        AppCueSheet _cueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(SysSound.GetBasicBgm().cueSheetName);
        if (_cueSheet == null)
        {
            _cueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(SysSound.GetBasicBgm().cueSheetName, false, SysSound.GetBasicBgm().cueSheetPath);
        }
        if (_cueSheet != null && _cueSheet.getCueState(m_scoutBgmCueName) != CriAtomExPlayback.Status.Playing)
        {
            _cueSheet.setFadeOutTime(1.0f);
            _cueSheet.playBgm(m_scoutBgmCueName);
        }
        // Paired with BgOn in UnloadResource.
        MonoSingleton<StaticMenu>.Instance.BgOff();

        // The three UI panels are created once and reused across reInit.
        if (DialogTouchScreen == null)
        {
            DialogTouchScreen = AppUIManager.CreateInstancePanel(PathTouchScreen, TagName).GetComponent<TouchScreen>();
        }
        if (ScoutMainUI == null)
        {
            ScoutMainUI = AppUIManager.CreateInstancePanel(PathScoutMain, TagName).GetComponent<ScoutMainUI>();
        }
        if (ScoutMainTapArea == null)
        {
            ScoutMainTapArea = AppUIManager.CreateInstancePanel(PathScoutMainTapArea, TagName).GetComponent<ScoutMainTapArea>();
        }

        // Must happen before the rebinding below: GameObject.Find in SequenceReplaceOwner only
        // returns active objects, so the slot link objects under the root have to be active.
        this.m_scoutAll.gameObject.SetActive(true);

        // Waits for the end of the current frame after activation before the rebinding starts.
        yield return new WaitForEndOfFrame();

        #region 入れ替え対象プレハブを読み込み

        // Stage00: a single pull clones one sequence for slot 03; a multi pull clones ten for
        // slots 01, 02 and 04 to 11, each rebound from PrevOwnerPath to its own slot link.
        List<Flux.FSequence> sequenceList = new List<FSequence>();

        if (this.IsSingle == true)
        {
            this.m_sequenceSdChr000_03 = this.instantiateFSequence(this.m_sequenceSdChr000, "Scout_SdChr_000_03");

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr000_03, PrevOwnerPath, "Link_SdChr03/SdChr03");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            sequenceList.Add(m_sequenceSdChr000_03);
        }
        else
        {
            this.m_sequenceSdChr000_01 = this.instantiateFSequence(this.m_sequenceSdChr000, "Scout_SdChr_000_01");
            this.m_sequenceSdChr000_02 = this.instantiateFSequence(this.m_sequenceSdChr000, "Scout_SdChr_000_02");
            this.m_sequenceSdChr000_04 = this.instantiateFSequence(this.m_sequenceSdChr000, "Scout_SdChr_000_04");
            this.m_sequenceSdChr000_05 = this.instantiateFSequence(this.m_sequenceSdChr000, "Scout_SdChr_000_05");
            this.m_sequenceSdChr000_06 = this.instantiateFSequence(this.m_sequenceSdChr000, "Scout_SdChr_000_06");
            this.m_sequenceSdChr000_07 = this.instantiateFSequence(this.m_sequenceSdChr000, "Scout_SdChr_000_07");
            this.m_sequenceSdChr000_08 = this.instantiateFSequence(this.m_sequenceSdChr000, "Scout_SdChr_000_08");
            this.m_sequenceSdChr000_09 = this.instantiateFSequence(this.m_sequenceSdChr000, "Scout_SdChr_000_09");
            this.m_sequenceSdChr000_10 = this.instantiateFSequence(this.m_sequenceSdChr000, "Scout_SdChr_000_10");
            this.m_sequenceSdChr000_11 = this.instantiateFSequence(this.m_sequenceSdChr000, "Scout_SdChr_000_11");

            // A local enumerator is used here instead of m_iEnumerator; it is pumped the same way.
            IEnumerator _iEnumerator;

            _iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr000_02, PrevOwnerPath, "Link_SdChr02/SdChr02");
            while (_iEnumerator.MoveNext())
            {
                yield return _iEnumerator.Current;
            }

            _iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr000_04, PrevOwnerPath, "Link_SdChr04/SdChr04");
            while (_iEnumerator.MoveNext())
            {
                yield return _iEnumerator.Current;
            }

            _iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr000_05, PrevOwnerPath, "Link_SdChr05/SdChr05");
            while (_iEnumerator.MoveNext())
            {
                yield return _iEnumerator.Current;
            }

            _iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr000_06, PrevOwnerPath, "Link_SdChr06/SdChr06");
            while (_iEnumerator.MoveNext())
            {
                yield return _iEnumerator.Current;
            }

            _iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr000_07, PrevOwnerPath, "Link_SdChr07/SdChr07");
            while (_iEnumerator.MoveNext())
            {
                yield return _iEnumerator.Current;
            }

            _iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr000_08, PrevOwnerPath, "Link_SdChr08/SdChr08");
            while (_iEnumerator.MoveNext())
            {
                yield return _iEnumerator.Current;
            }

            _iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr000_09, PrevOwnerPath, "Link_SdChr09/SdChr09");
            while (_iEnumerator.MoveNext())
            {
                yield return _iEnumerator.Current;
            }

            _iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr000_10, PrevOwnerPath, "Link_SdChr10/SdChr10");
            while (_iEnumerator.MoveNext())
            {
                yield return _iEnumerator.Current;
            }

            _iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr000_11, PrevOwnerPath, "Link_SdChr11/SdChr11");
            while (_iEnumerator.MoveNext())
            {
                yield return _iEnumerator.Current;
            }

            _iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr000_01, PrevOwnerPath, "Link_SdChr01/SdChr01");
            while (_iEnumerator.MoveNext())
            {
                yield return _iEnumerator.Current;
            }

            // The list order is slots 01, 02, 04 to 11, so index i lines up with result card i,
            // matching the card-to-slot mapping used for Stage03 and Stage04.
            sequenceList.Add(m_sequenceSdChr000_01);
            sequenceList.Add(m_sequenceSdChr000_02);
            sequenceList.Add(m_sequenceSdChr000_04);
            sequenceList.Add(m_sequenceSdChr000_05);
            sequenceList.Add(m_sequenceSdChr000_06);
            sequenceList.Add(m_sequenceSdChr000_07);
            sequenceList.Add(m_sequenceSdChr000_08);
            sequenceList.Add(m_sequenceSdChr000_09);
            sequenceList.Add(m_sequenceSdChr000_10);
            sequenceList.Add(m_sequenceSdChr000_11);
        }

        this.Stage00 = new Stage00Class();
        this.Stage00.stageSequence = m_sequenceStage000;
        this.Stage00.sequenceList = sequenceList;

        FSequence _stageSequence = null;
        List<FSequence> _sequenceList = new List<FSequence>();

        // Stage02: a single pull uses background 021 with one 020 clone in slot 03; a multi pull
        // uses background 020 with ten clones whose templates vary by slot.
        if (this.IsSingle == true)
        {
            _stageSequence = this.m_sequenceStage021;

            this.m_sequenceSdChr02_03 = this.instantiateFSequence(this.m_sequenceSdChr020, "Scout_SdChr_02_03");

            IEnumerator _iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr02_03, PrevOwnerPath, "Link_SdChr03/SdChr03");
            while (_iEnumerator.MoveNext())
            {
                yield return _iEnumerator.Current;
            }

            _sequenceList.Add(m_sequenceSdChr02_03);
        }
        else
        {
            _stageSequence = this.m_sequenceStage020;

            this.m_sequenceSdChr02_01 = this.instantiateFSequence(this.m_sequenceSdChr020, "Scout_SdChr_02_01");
            this.m_sequenceSdChr02_02 = this.instantiateFSequence(this.m_sequenceSdChr021, "Scout_SdChr_02_02");
            this.m_sequenceSdChr02_04 = this.instantiateFSequence(this.m_sequenceSdChr021, "Scout_SdChr_02_04");
            this.m_sequenceSdChr02_05 = this.instantiateFSequence(this.m_sequenceSdChr020, "Scout_SdChr_02_05");
            this.m_sequenceSdChr02_06 = this.instantiateFSequence(this.m_sequenceSdChr020, "Scout_SdChr_02_06");
            this.m_sequenceSdChr02_07 = this.instantiateFSequence(this.m_sequenceSdChr021, "Scout_SdChr_02_07");
            this.m_sequenceSdChr02_08 = this.instantiateFSequence(this.m_sequenceSdChr022, "Scout_SdChr_02_08");
            this.m_sequenceSdChr02_09 = this.instantiateFSequence(this.m_sequenceSdChr022, "Scout_SdChr_02_09");
            this.m_sequenceSdChr02_10 = this.instantiateFSequence(this.m_sequenceSdChr021, "Scout_SdChr_02_10");
            this.m_sequenceSdChr02_11 = this.instantiateFSequence(this.m_sequenceSdChr020, "Scout_SdChr_02_11");

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr02_01, PrevOwnerPath, "Link_SdChr01/SdChr01");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr02_02, PrevOwnerPath, "Link_SdChr02/SdChr02");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr02_04, PrevOwnerPath, "Link_SdChr04/SdChr04");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr02_05, PrevOwnerPath, "Link_SdChr05/SdChr05");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr02_06, PrevOwnerPath, "Link_SdChr06/SdChr06");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr02_07, PrevOwnerPath, "Link_SdChr07/SdChr07");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr02_08, PrevOwnerPath, "Link_SdChr08/SdChr08");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr02_09, PrevOwnerPath, "Link_SdChr09/SdChr09");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr02_10, PrevOwnerPath, "Link_SdChr10/SdChr10");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr02_11, PrevOwnerPath, "Link_SdChr11/SdChr11");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            _sequenceList.Add(m_sequenceSdChr02_01);
            _sequenceList.Add(m_sequenceSdChr02_02);
            _sequenceList.Add(m_sequenceSdChr02_04);
            _sequenceList.Add(m_sequenceSdChr02_05);
            _sequenceList.Add(m_sequenceSdChr02_06);
            _sequenceList.Add(m_sequenceSdChr02_07);
            _sequenceList.Add(m_sequenceSdChr02_08);
            _sequenceList.Add(m_sequenceSdChr02_09);
            _sequenceList.Add(m_sequenceSdChr02_10);
            _sequenceList.Add(m_sequenceSdChr02_11);
        }

        this.Stage02 = new Stage02Class();
        this.Stage02.stageSequence = _stageSequence;
        this.Stage02.sequenceList = _sequenceList;

        List<FSequence> _sequenceList2 = new List<FSequence>();

        // The highest rarity among the results decides the Stage03 background. A single pull takes
        // card 0's rarity; a multi pull starts at 1 and keeps the maximum. Example: rarities
        // 1,2,1,3,1,1,2,1,1,1 give 3. Rarities below 1 never lower it.
        int _rared = 1;
        if (this.IsSingle == true)
        {
            _rared = this.ScoutResultMCardObject[0].rarity;

            // A single pull always uses the front-row template for its only card.
            this.m_sequenceSdChr03_03 = this.instantiateFSequence(this.getSdChr03Sequence(this.ScoutResultMCardObject[0].rarity, true), "Scout_SdChr03_03");

            IEnumerator _iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr03_03, PrevOwnerPath, "Link_SdChr03/SdChr03");
            while (_iEnumerator.MoveNext())
            {
                yield return _iEnumerator.Current;
            }

            _sequenceList2.Add(m_sequenceSdChr03_03);
        }
        else
        {
            int _ticketCount = ScoutResultMCardObject.Count;
            for (int i = 0; i < _ticketCount; i++)
            {
                if (_rared < ScoutResultMCardObject[i].rarity)
                {
                    _rared = ScoutResultMCardObject[i].rarity;
                }
            }

            // Cards 0 to 3 go to slots 01, 02, 04 and 05 as front row and cards 4 to 9 to slots 06
            // to 11 as back row. Indices 0 to 9 are read directly, so a multi pull needs at least
            // ten results or this throws ArgumentOutOfRangeException; cards past the tenth still
            // count toward the highest rarity but get no clone.
            this.m_sequenceSdChr03_01 = this.instantiateFSequence(this.getSdChr03Sequence(this.ScoutResultMCardObject[0].rarity, true), "Scout_SdChr03_01");
            this.m_sequenceSdChr03_02 = this.instantiateFSequence(this.getSdChr03Sequence(this.ScoutResultMCardObject[1].rarity, true), "Scout_SdChr03_02");
            this.m_sequenceSdChr03_04 = this.instantiateFSequence(this.getSdChr03Sequence(this.ScoutResultMCardObject[2].rarity, true), "Scout_SdChr03_04");
            this.m_sequenceSdChr03_05 = this.instantiateFSequence(this.getSdChr03Sequence(this.ScoutResultMCardObject[3].rarity, true), "Scout_SdChr03_05");
            this.m_sequenceSdChr03_06 = this.instantiateFSequence(this.getSdChr03Sequence(this.ScoutResultMCardObject[4].rarity, false), "Scout_SdChr03_06");
            this.m_sequenceSdChr03_07 = this.instantiateFSequence(this.getSdChr03Sequence(this.ScoutResultMCardObject[5].rarity, false), "Scout_SdChr03_07");
            this.m_sequenceSdChr03_08 = this.instantiateFSequence(this.getSdChr03Sequence(this.ScoutResultMCardObject[6].rarity, false), "Scout_SdChr03_08");
            this.m_sequenceSdChr03_09 = this.instantiateFSequence(this.getSdChr03Sequence(this.ScoutResultMCardObject[7].rarity, false), "Scout_SdChr03_09");
            this.m_sequenceSdChr03_10 = this.instantiateFSequence(this.getSdChr03Sequence(this.ScoutResultMCardObject[8].rarity, false), "Scout_SdChr03_10");
            this.m_sequenceSdChr03_11 = this.instantiateFSequence(this.getSdChr03Sequence(this.ScoutResultMCardObject[9].rarity, false), "Scout_SdChr03_11");

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr03_01, PrevOwnerPath, "Link_SdChr01/SdChr01");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr03_02, PrevOwnerPath, "Link_SdChr02/SdChr02");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr03_04, PrevOwnerPath, "Link_SdChr04/SdChr04");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr03_05, PrevOwnerPath, "Link_SdChr05/SdChr05");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr03_06, PrevOwnerPath, "Link_SdChr06/SdChr06");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr03_07, PrevOwnerPath, "Link_SdChr07/SdChr07");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr03_08, PrevOwnerPath, "Link_SdChr08/SdChr08");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr03_09, PrevOwnerPath, "Link_SdChr09/SdChr09");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr03_10, PrevOwnerPath, "Link_SdChr10/SdChr10");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr03_11, PrevOwnerPath, "Link_SdChr11/SdChr11");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            _sequenceList2.Add(m_sequenceSdChr03_01);
            _sequenceList2.Add(m_sequenceSdChr03_01);
            _sequenceList2.Add(m_sequenceSdChr03_02);
            _sequenceList2.Add(m_sequenceSdChr03_04);
            _sequenceList2.Add(m_sequenceSdChr03_05);
            _sequenceList2.Add(m_sequenceSdChr03_06);
            _sequenceList2.Add(m_sequenceSdChr03_07);
            _sequenceList2.Add(m_sequenceSdChr03_08);
            _sequenceList2.Add(m_sequenceSdChr03_09);
            _sequenceList2.Add(m_sequenceSdChr03_10);
            _sequenceList2.Add(m_sequenceSdChr03_11);
        }

        App.Log("最高レアリティ => " + _rared);
        this.Stage03 = new Stage03Class();
        // Example: a consume pull whose highest rarity is 2 gets Stage031, while a non-consume
        // pull with the same maximum gets Stage032.
        this.Stage03.stageSequence = this.getStage03Sequence(_rared);
        this.Stage03.sequenceList = _sequenceList2;

        FSequence _stageSequence3 = null;
        List<FSequence> _sequenceList3 = new List<FSequence>();

        // Stage04: background 041 for a single pull and 040 for a multi pull, with per-card
        // templates from getSdChr04Sequence using the same card-to-slot and row split as Stage03.
        if (this.IsSingle == true)
        {
            _stageSequence3 = AppScene<AppSceneScoutMain>.Instance.m_sequenceStage041;

            this.m_sequenceSdChr04_03 = this.instantiateFSequence(this.getSdChr04Sequence(this.ScoutResultMCardObject[0].rarity, true), "Scout_SdChr_04_03");

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr04_03, PrevOwnerPath, "Link_SdChr03/SdChr03");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            _sequenceList3.Add(m_sequenceSdChr04_03);
        }
        else
        {
            _stageSequence3 = AppScene<AppSceneScoutMain>.Instance.m_sequenceStage040;

            this.m_sequenceSdChr04_01 = this.instantiateFSequence(this.getSdChr04Sequence(this.ScoutResultMCardObject[0].rarity, true), "Scout_SdChr_04_01");
            this.m_sequenceSdChr04_02 = this.instantiateFSequence(this.getSdChr04Sequence(this.ScoutResultMCardObject[1].rarity, true), "Scout_SdChr_04_02");
            this.m_sequenceSdChr04_04 = this.instantiateFSequence(this.getSdChr04Sequence(this.ScoutResultMCardObject[2].rarity, true), "Scout_SdChr_04_04");
            this.m_sequenceSdChr04_05 = this.instantiateFSequence(this.getSdChr04Sequence(this.ScoutResultMCardObject[3].rarity, true), "Scout_SdChr_04_05");
            this.m_sequenceSdChr04_06 = this.instantiateFSequence(this.getSdChr04Sequence(this.ScoutResultMCardObject[4].rarity, false), "Scout_SdChr_04_06");
            this.m_sequenceSdChr04_07 = this.instantiateFSequence(this.getSdChr04Sequence(this.ScoutResultMCardObject[5].rarity, false), "Scout_SdChr_04_07");
            this.m_sequenceSdChr04_08 = this.instantiateFSequence(this.getSdChr04Sequence(this.ScoutResultMCardObject[6].rarity, false), "Scout_SdChr_04_08");
            this.m_sequenceSdChr04_09 = this.instantiateFSequence(this.getSdChr04Sequence(this.ScoutResultMCardObject[7].rarity, false), "Scout_SdChr_04_09");
            this.m_sequenceSdChr04_10 = this.instantiateFSequence(this.getSdChr04Sequence(this.ScoutResultMCardObject[8].rarity, false), "Scout_SdChr_04_10");
            this.m_sequenceSdChr04_11 = this.instantiateFSequence(this.getSdChr04Sequence(this.ScoutResultMCardObject[9].rarity, false), "Scout_SdChr_04_11");

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr04_01, PrevOwnerPath, "Link_SdChr01/SdChr01");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr04_02, PrevOwnerPath, "Link_SdChr02/SdChr02");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr04_04, PrevOwnerPath, "Link_SdChr04/SdChr04");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr04_05, PrevOwnerPath, "Link_SdChr05/SdChr05");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr04_06, PrevOwnerPath, "Link_SdChr06/SdChr06");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr04_07, PrevOwnerPath, "Link_SdChr07/SdChr07");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr04_08, PrevOwnerPath, "Link_SdChr08/SdChr08");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr04_09, PrevOwnerPath, "Link_SdChr09/SdChr09");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr04_10, PrevOwnerPath, "Link_SdChr10/SdChr10");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            m_iEnumerator = this.SequenceReplaceOwner(m_sequenceSdChr04_11, PrevOwnerPath, "Link_SdChr11/SdChr11");
            while (m_iEnumerator.MoveNext())
            {
                yield return m_iEnumerator.Current;
            }

            _sequenceList3.Add(m_sequenceSdChr04_01);
            _sequenceList3.Add(m_sequenceSdChr04_02);
            _sequenceList3.Add(m_sequenceSdChr04_04);
            _sequenceList3.Add(m_sequenceSdChr04_05);
            _sequenceList3.Add(m_sequenceSdChr04_06);
            _sequenceList3.Add(m_sequenceSdChr04_07);
            _sequenceList3.Add(m_sequenceSdChr04_08);
            _sequenceList3.Add(m_sequenceSdChr04_09);
            _sequenceList3.Add(m_sequenceSdChr04_10);
            _sequenceList3.Add(m_sequenceSdChr04_11);
        }

        this.Stage04 = new Stage04Class();
        this.Stage04.stageSequence = _stageSequence3;
        this.Stage04.sequenceList = _sequenceList3;

        #endregion

        // Runs only after every stage holder is filled, as the last step before Init reports
        // completion with yield return true.
        m_iEnumerator = this.m_scoutMainManager.ScoutStandby();
        while (m_iEnumerator.MoveNext())
        {
            yield return m_iEnumerator.Current;
        }

        yield return true;
    }

    /// <summary>
    /// Starts the show as a coroutine on this scene object and returns at once without waiting for
    /// it.
    /// </summary>
    public void UpdateStart()
    {
        StartCoroutine(this.m_scoutMainManager.ScoutStart());
    }

    /// <summary>
    /// Derives everything Init needs from ScoutType and ItemEventInfo. Five scout types set the
    /// consume flag and all others leave it false. Each event entry becomes one
    /// ScoutResultCardClass in event order, and the single flag is true when there is at most one
    /// entry, so an empty list still counts as single and Init's single path then reads card 0.
    /// </summary>
    private void setScoutInfo()
    {
        this.m_isConsume = false;
        switch (this.ScoutType)
        {
            case Sys.ScoutType.Premium:
            case Sys.ScoutType.StartDush:
            case Sys.ScoutType.Event:
            case Sys.ScoutType.Compensation:
            case Sys.ScoutType.Choice:
                this.m_isConsume = true;
                break;
            default:
                break;
        }

        this.ScoutResultMCardObject = new List<ScoutResultCardClass>();
        // ItemEventInfo has to be set before this runs, through FromNext's itemEventInfo argument
        // or directly, or this dereference throws.
        int _cardCount = this.ItemEventInfo.item_event_info.Length;
        for (int i = 0; i < _cardCount; i++) {
            App.Log("option_id is " + this.ItemEventInfo.item_event_info[i].option_id);
            // option_id is used as the card id; both the card and character master lookups hang on
            // it.
            int _cardId = (int)this.ItemEventInfo.item_event_info[i].option_id;
            Comm.Core.Api.GenericObjects.Master.MCard.MCardObject _cardMasterInfo = SysMaster.GetCardObject(_cardId);
            Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject _charaMasterInfo = SysMaster.GetCharaObject(_cardMasterInfo.chara_id);
            ScoutResultCardClass _scoutResultDetail = new ScoutResultCardClass();
            _scoutResultDetail.card_id = _cardMasterInfo.card_id;
            _scoutResultDetail.chara_id = _cardMasterInfo.chara_id;
            _scoutResultDetail.rarity = _cardMasterInfo.rarity;
            _scoutResultDetail.scout_serif_id = _cardMasterInfo.scout_serif_id;
            _scoutResultDetail.attr_type = _cardMasterInfo.attr_type;
            _scoutResultDetail.new_flag = this.ItemEventInfo.item_event_info[i].new_flag;
            _scoutResultDetail.chara_type = _charaMasterInfo.chara_type;
            this.ScoutResultMCardObject.Add(_scoutResultDetail);
        }

        // Recomputed on every call, so ReAwake with a different result switches between the single
        // and multi layouts.
        if (_cardCount > 1) {
            this.m_isSingle = false;
        }
        else {
            this.m_isSingle = true;
        }
    }

    /// <summary>
    /// Picks the Stage03 background. For consume pulls, rarity 3 or more gives 030 and lower gives
    /// 031. For other pulls, rarity 2 or more gives 032 and lower gives 033. The threshold is one
    /// step lower for non-consume pulls.
    /// </summary>
    private FSequence getStage03Sequence(int rarity_)
    {
        FSequence _sequence = null;

        if(this.m_isConsume == true)
        {
            if (rarity_ >= 3)
            {
                _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceStage030;
            }
            else
            {
                _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceStage031;
            }
        }
        else
        {
            if (rarity_ >= 2)
            {
                _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceStage032;
            }
            else
            {
                _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceStage033;
            }
        }

        return _sequence;
    }

    /// <summary>
    /// Picks the Stage03 character template for one card. Rarity 1 and any unlisted value share the
    /// default branch (front 037, back 036). Rarity 2 gives 033 or 032 for consume pulls and 035 or
    /// 034 otherwise. Rarity 3 and 4: consume single pulls always get 038, consume multi pulls 031
    /// or 030, and other pulls 03A or 039.
    /// </summary>
    private FSequence getSdChr03Sequence(int rarity_, bool frontRow_)
    {
        FSequence _sequence = null;

        switch(rarity_)
        {
            case 1:
            default:
                if (frontRow_ == true)
                {
                    _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceSdChr037;
                }
                else
                {
                    _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceSdChr036;
                }
                break;

            case 2:
                if (this.m_isConsume == true)
                {
                    if (frontRow_ == true)
                    {
                        _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceSdChr033;
                    }
                    else
                    {
                        _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceSdChr032;
                    }
                }
                else
                {
                    if (frontRow_ == true)
                    {
                        _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceSdChr035;
                    }
                    else
                    {
                        _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceSdChr034;
                    }
                }
                break;

            case 3:
            case 4:
                if (this.m_isConsume == true)
                {
                    if (this.m_isSingle == true)
                    {
                        _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceSdChr038;
                    }
                    else
                    {
                        if (frontRow_ == true)
                        {
                            _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceSdChr031;
                        }
                        else
                        {
                            _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceSdChr030;
                        }
                    }
                }
                else
                {
                    if (frontRow_ == true)
                    {
                        _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceSdChr03A;
                    }
                    else
                    {
                        _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceSdChr039;
                    }
                }
                break;
        }

        return _sequence;
    }

    /// <summary>
    /// Picks the Stage04 character template from rarity and row alone; the consume and single flags
    /// play no part. Rarity 1 and unlisted values give 044 front or 045 back, 2 gives 042 or 043,
    /// and 3 or 4 give 041 or 040.
    /// </summary>
    private FSequence getSdChr04Sequence(int rarity_, bool frontRow_)
    {
        FSequence _sequence = null;

        switch (rarity_)
        {
            case 1:
            default:
                if (frontRow_ == true)
                {
                    _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceSdChr044;
                }
                else
                {
                    _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceSdChr045;
                }
                break;

            case 2:
                if (frontRow_ == true)
                {
                    _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceSdChr042;
                }
                else
                {
                    _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceSdChr043;
                }
                break;

            case 3:
            case 4:
                if (frontRow_ == true)
                {
                    _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceSdChr041;
                }
                else
                {
                    _sequence = AppScene<AppSceneScoutMain>.Instance.m_sequenceSdChr040;
                }
                break;
        }

        return _sequence;
    }

    /// <summary>
    /// Rebinds a cloned sequence to one slot's objects. For every timeline it replaces oldValue_ in
    /// the owner path with newValue_, looks up the active object at that path and rebinds the
    /// timeline to it. A path without oldValue_ comes out unchanged and is rebound to the same
    /// path. A lookup that finds nothing returns null, and the .gameObject access then throws. All
    /// work happens on the first MoveNext, before the single yield.
    /// </summary>
    public IEnumerator SequenceReplaceOwner(Flux.FSequence fSequence_, string oldValue_, string newValue_)
    {
        foreach (Flux.FContainer _container in fSequence_.Containers)
        {
            foreach (Flux.FTimeline _timeLine in _container.Timelines)
            {
                string _prevPath = _timeLine.OwnerPath.Replace(oldValue_, newValue_);
                // Despite its name, this variable holds the new target object found at the
                // rewritten path.
                GameObject _oldGameObject = GameObject.Find(_prevPath).gameObject;
                fSequence_.ReplaceOwnerByPath(_timeLine.OwnerPath, _oldGameObject.transform);
            }
        }

        yield return true;
    }

    /// <summary>
    /// Instantiates a template from a downloaded prefab under the ScoutSequence root with TagName,
    /// optionally renames it and returns its FSequence component.
    /// </summary>
    private FSequence createFSequence(string path, string name = null)
    {
        GameObject _prefab = AppUIManager.CreateInstance(path, ScoutSequence, TagName);

        if(name != null)
        {
            _prefab.name = name;
        }

        return _prefab.GetComponent<FSequence>();
    }

    /// <summary>
    /// Clones a live template with Object.Instantiate and parents the copy under
    /// ScoutSequenceClone, so reInit can destroy every clone at once by destroying that root while
    /// the templates stay. All shown callers pass a name.
    /// </summary>
    private FSequence instantiateFSequence(Flux.FSequence fSequence, string name = null)
    {
        FSequence _fSequence = GameObject.Instantiate<Flux.FSequence>(fSequence);
        _fSequence.transform.parent = ScoutSequenceClone.transform;
        _fSequence.name = name;

        return _fSequence.GetComponent<Flux.FSequence>();
    }

    /// <summary>
    /// Attaches seven effect objects under the character's linkEff01Obj: gold glitter, silver
    /// glitter, tornado, spot 01 and three spot 02 copies. The prefabs are loaded only on the first
    /// call. Reparenting through transform.parent keeps the world transform, so each clone then
    /// gets the prefab's local position and scale. Each clone also takes the prefab name in place
    /// of the "(Clone)" suffix Instantiate adds, and the extra spot 02 copies get _1 and _2 so
    /// their names stay unique.
    /// </summary>
    private IEnumerator coCreateSdChr(GameObject sdObj_)
    {
        // 持ち替えエフェクトの作成
        if (this.m_prefabLinkEff01EffGlittergold == null)
        {
            this.m_prefabLinkEff01EffGlittergold = AppResourceManager.Load<GameObject>(EffGlittergoldPath, TagName);
        }
        if (this.m_prefabLinkEff01EffGlittersilver == null)
        {
            this.m_prefabLinkEff01EffGlittersilver = AppResourceManager.Load<GameObject>(EffGlittersilverPath, TagName);
        }
        if (this.m_prefabLinkEff01EffTornado == null)
        {
            this.m_prefabLinkEff01EffTornado = AppResourceManager.Load<GameObject>(EffTornadoPath, TagName);
        }
        if (this.m_prefabLinkEff01LightSpot01 == null)
        {
            this.m_prefabLinkEff01LightSpot01 = AppResourceManager.Load<GameObject>(LightSpot01Path, TagName);
        }
        if (this.m_prefabLinkEff01LightSpot02 == null)
        {
            this.m_prefabLinkEff01LightSpot02 = AppResourceManager.Load<GameObject>(LightSpot02Path, TagName);
        }

        // The object passed in must carry a CharactorSdScript with linkEff01Obj set; otherwise
        // this line or the reparenting below throws.
        GameObject _linkEff01Obj = sdObj_.GetComponent<CharactorSdScript>().linkEff01Obj;

        GameObject _linkEff01EffGlittergoldObj = GameObject.Instantiate<GameObject>(m_prefabLinkEff01EffGlittergold);
        _linkEff01EffGlittergoldObj.transform.parent = _linkEff01Obj.transform;
        _linkEff01EffGlittergoldObj.transform.localPosition = m_prefabLinkEff01EffGlittergold.transform.localPosition;
        _linkEff01EffGlittergoldObj.transform.localScale = m_prefabLinkEff01EffGlittergold.transform.localScale;
        _linkEff01EffGlittergoldObj.name = m_prefabLinkEff01EffGlittergold.name;

        GameObject _linkEff01EffGlittersilverObj = GameObject.Instantiate<GameObject>(m_prefabLinkEff01EffGlittersilver);
        _linkEff01EffGlittersilverObj.transform.parent = _linkEff01Obj.transform;
        _linkEff01EffGlittersilverObj.transform.localPosition = m_prefabLinkEff01EffGlittersilver.transform.localPosition;
        _linkEff01EffGlittersilverObj.transform.localScale = m_prefabLinkEff01EffGlittersilver.transform.localScale;
        _linkEff01EffGlittersilverObj.name = m_prefabLinkEff01EffGlittersilver.name;

        GameObject _linkEff01EffTornadoObj = GameObject.Instantiate<GameObject>(m_prefabLinkEff01EffTornado);
        _linkEff01EffTornadoObj.transform.parent = _linkEff01Obj.transform;
        _linkEff01EffTornadoObj.transform.localPosition = m_prefabLinkEff01EffTornado.transform.localPosition;
        _linkEff01EffTornadoObj.transform.localScale = m_prefabLinkEff01EffTornado.transform.localScale;
        _linkEff01EffTornadoObj.name = m_prefabLinkEff01EffTornado.name;

        GameObject _linkEff01LightSpot01Obj = GameObject.Instantiate<GameObject>(m_prefabLinkEff01LightSpot01);
        _linkEff01LightSpot01Obj.transform.parent = _linkEff01Obj.transform;
        _linkEff01LightSpot01Obj.transform.localPosition = m_prefabLinkEff01LightSpot01.transform.localPosition;
        _linkEff01LightSpot01Obj.transform.localScale = m_prefabLinkEff01LightSpot01.transform.localScale;
        _linkEff01LightSpot01Obj.name = m_prefabLinkEff01LightSpot01.name;

        GameObject _linkEff01LightSpot02Obj1 = GameObject.Instantiate<GameObject>(m_prefabLinkEff01LightSpot02);
        _linkEff01LightSpot02Obj1.transform.parent = _linkEff01Obj.transform;
        _linkEff01LightSpot02Obj1.transform.localPosition = m_prefabLinkEff01LightSpot02.transform.localPosition;
        _linkEff01LightSpot02Obj1.transform.localScale = m_prefabLinkEff01LightSpot02.transform.localScale;
        _linkEff01LightSpot02Obj1.name = m_prefabLinkEff01LightSpot02.name;

        GameObject _linkEff01LightSpot02Obj2 = GameObject.Instantiate<GameObject>(m_prefabLinkEff01LightSpot02);
        _linkEff01LightSpot02Obj2.transform.parent = _linkEff01Obj.transform;
        _linkEff01LightSpot02Obj2.transform.localPosition = m_prefabLinkEff01LightSpot02.transform.localPosition;
        _linkEff01LightSpot02Obj2.transform.localScale = m_prefabLinkEff01LightSpot02.transform.localScale;
        _linkEff01LightSpot02Obj2.name = m_prefabLinkEff01LightSpot02.name + "_1";

        GameObject _linkEff01LightSpot02Obj3 = GameObject.Instantiate<GameObject>(m_prefabLinkEff01LightSpot02);
        _linkEff01LightSpot02Obj3.transform.parent = _linkEff01Obj.transform;
        _linkEff01LightSpot02Obj3.transform.localPosition = m_prefabLinkEff01LightSpot02.transform.localPosition;
        _linkEff01LightSpot02Obj3.transform.localScale = m_prefabLinkEff01LightSpot02.transform.localScale;
        _linkEff01LightSpot02Obj3.name = m_prefabLinkEff01LightSpot02.name + "_2";

        yield return true;
    }

    /// <summary>
    /// Creates a new empty clone root under the scene object; onAwake calls it once and reInit
    /// again after destroying the old root.
    /// </summary>
    private void makeScoutSequenceClone()
    {
        ScoutSequenceClone = new GameObject("ScoutSequenceClone");
        ScoutSequenceClone.transform.parent = gameObject.transform;
    }

    /// <summary>
    /// Rebuilds the scene for a new result: fade, then coReAwake, which re-reads the result,
    /// downloads and rebuilds. Each stage is started with StartCoroutine, so this returns at once.
    /// </summary>
    public void ReAwake()
    {
        App.Log("ReAwake");
        StartCoroutine(coFade());
    }

    /// <summary>
    /// Waits for the fade-in to finish before starting the rebuild, which is started without being
    /// awaited.
    /// </summary>
    private IEnumerator coFade()
    {
        AppFade.FadeIn(null);
        while (AppFade.IsDone == false)
        {
            yield return null;
        }

        StartCoroutine(coReAwake());
        yield return true;
    }

    /// <summary>
    /// Shows loading, rebuilds the card list from the current ItemEventInfo, so the new event info
    /// has to be stored before ReAwake is called, and queues downloads. It then polls the global
    /// download flag every frame until all downloads end, and only then runs reInit.
    /// </summary>
    private IEnumerator coReAwake()
    {
        AppLoading.On();

        this.setScoutInfo();
        StartCoroutine(DownloadResource());
        while (AppResourceManager.IsDownload)
        {
            yield return 0;
        }

        yield return StartCoroutine(reInit());
    }

    /// <summary>
    /// Throws away per-result state and runs Init again. Destroy is deferred to the end of the
    /// frame, but makeScoutSequenceClone immediately gives ScoutSequenceClone a new root, so the
    /// new clones never attach to the dying one. The cut-in references are cleared and their tag
    /// released before Init recreates them, and loading, fade and ScoutStart follow only once Init
    /// has completed.
    /// </summary>
    private IEnumerator reInit()
    {
        App.Log("ReInit");
        Destroy(this.ScoutSequenceClone);

        this.ScoutCutinN = null;
        this.ScoutCutinR = null;
        this.ScoutCutinSR = null;
        this.ScoutCutinSSR = null;

        AppTagManager.ReleaseTags(TagNameCutin);

        makeScoutSequenceClone();
        yield return StartCoroutine(Init());

        AppLoading.Off();
        AppFade.FadeOut(null);
        StartCoroutine(m_scoutMainManager.ScoutStart());

        yield return true;
    }

    //GettersSetters

    /// <summary>汎用ダイアログ</summary>
    public TouchScreen DialogTouchScreen {
        get { return this.m_dialogTouchScreen; }
        set { this.m_dialogTouchScreen = value; }
    }

    public ScoutMainUI ScoutMainUI {
        get {
            return this.m_scoutMainUI;
        }
        set {
            this.m_scoutMainUI = value;
        }
    }

    public ScoutMainTapArea ScoutMainTapArea {
        get {
            return this.m_scoutMainTapArea;
        }
        set {
            this.m_scoutMainTapArea = value;
        }
    }

    /// <summary>被写体クローン</summary>
    public GameObject ScoutSequenceClone { get => this.m_scoutSequenceClone; set => this.m_scoutSequenceClone = value; }

    /// <summary>被写体元プレハブ</summary>
    public GameObject ScoutSequence { get => this.m_scoutSequence; set => this.m_scoutSequence = value; }

    /// <summary>選択したスカウトID</summary>
    public int ScoutId { get => this.m_scoutId; set => this.m_scoutId = value; }

    /// <summary>消費アイテムの種類</summary>
    public int ScoutConsumeType { get => this.m_scoutConsumeType; set => this.m_scoutConsumeType = value; }

    /// <summary>ガチャの種類</summary>
    public Sys.ScoutType ScoutType { get => this.m_scoutType; set => this.m_scoutType = value; }

    /// <summary>ガチャ演出用情報</summary>
    public ItemEventInfoRoot.ItemEventInfoRootObject ItemEventInfo { get => this.m_itemEventInfo; set => this.m_itemEventInfo = value; }

    /// <summary>背景担当者</summary>
    public ScoutStage ScoutStage { get => this.m_scoutStage; set => this.m_scoutStage = value; }

    /// <summary>N演出担当者</summary>
    public ScoutCutIn ScoutCutinN { get => this.m_scoutCutinN; set => this.m_scoutCutinN = value; }

    /// <summary>R演出担当者</summary>
    public ScoutCutIn ScoutCutinR { get => this.m_scoutCutinR; set => this.m_scoutCutinR = value; }

    /// <summary>SR演出担当者</summary>
    public ScoutCutIn ScoutCutinSR { get => this.m_scoutCutinSR; set => this.m_scoutCutinSR = value; }

    /// <summary>SSR演出担当者</summary>
    public ScoutCutIn ScoutCutinSSR { get => this.m_scoutCutinSSR; set => this.m_scoutCutinSSR = value; }

    /// <summary>
    /// Filled by Init and exposed with public setters for use outside the scene.
    /// </summary>
    public Stage00Class Stage00 { get => this.m_stage00; set => this.m_stage00 = value; }

    public Stage01Class Stage01 { get => this.m_stage01; set => this.m_stage01 = value; }

    public Stage02Class Stage02 { get => this.m_stage02; set => this.m_stage02 = value; }

    public Stage03Class Stage03 { get => this.m_stage03; set => this.m_stage03 = value; }

    public Stage04Class Stage04 { get => this.m_stage04; set => this.m_stage04 = value; }

    /// <summary>単発か複数回の判定</summary>
    public bool IsSingle => this.m_isSingle;

    /// <summary>消費ガチャかの判定</summary>
    private bool m_isConsume { get => this.m_isConsumeValue; set => this.m_isConsumeValue = value; }

    /// <summary>単発か複数回の判定</summary>
    private bool m_isSingle { get => this.m_isSingleValue; set => this.m_isSingleValue = value; }

    /// <summary>カードが戻ってくる際の座標変換用</summary>
    private ScoutAll m_scoutAll { get => this.m_scoutAllValue; set => this.m_scoutAllValue = value; }

    //others
    private GameObject m_scoutHall { get => this.m_scoutHallValue; set => this.m_scoutHallValue = value; }
}
