/*
 * Loads and builds the 3D scene pieces of the scout presentation and exposes them through public
 * fields. ScoutMainDownloadResource first issues a download for every private path constant under
 * the ScoutResource tag. ScoutMainCreateInstanceFirst then starts a one-time build that
 * instantiates the scene root, hall, stage, eleven stage characters, four cut-ins (N, R, SR, SSR)
 * with one character each, effect clones on every character, and 67 Flux sequence controllers
 * parented to this object. Instances are created strictly one after another, because later steps
 * read fields filled by earlier callbacks. Callers know the build has finished when
 * keepWaitingFirst turns false.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// Derives from MonoSingleton and hooks into it through the onAwake and onDestroy overrides below.
/// </summary>
public class ScoutMainResource : MonoSingleton<ScoutMainResource>
{
    /// <summary>
    /// Set on the first call of ScoutMainCreateInstanceFirst_ before any instance is requested, and
    /// never cleared in this class, so the build runs at most once for the life of this object and
    /// later calls skip it.
    /// </summary>
    private bool generatedFirstFlag;
    private bool generatedSecondFlag;

    /// <summary>
    /// Tag passed to AppResourceManager with every download and every instance request made here;
    /// the Load calls in scoutBase pass "ScoutMain" instead.
    /// </summary>
    public const string TagName = "ScoutResource";
    /// <summary>
    /// Folder that holds all the sequence controller prefabs named by the Sequence...Path constants
    /// below.
    /// </summary>
    public const string SequenceDirPath = "3D/ScoutMain/Sequence/Controller";

    /// <summary>
    /// Stage sequence controller prefabs. Each is downloaded by ScoutMainDownloadResource and
    /// instantiated once by one of the stageNN coroutines, which stores its Flux.FSequence in a
    /// public field.
    /// </summary>
    private const string SequenceStage000Path = "3D/ScoutMain/Sequence/Controller/Scout_Stage_000.prefab";
    private const string SequenceStage010Path = "3D/ScoutMain/Sequence/Controller/Scout_Stage_010.prefab";
    private const string SequenceStage020Path = "3D/ScoutMain/Sequence/Controller/Scout_Stage_020.prefab";
    private const string SequenceStage021Path = "3D/ScoutMain/Sequence/Controller/Scout_Stage_021.prefab";
    private const string SequenceStage030Path = "3D/ScoutMain/Sequence/Controller/Scout_Stage_030.prefab";
    private const string SequenceStage031Path = "3D/ScoutMain/Sequence/Controller/Scout_Stage_031.prefab";
    private const string SequenceStage032Path = "3D/ScoutMain/Sequence/Controller/Scout_Stage_032.prefab";
    private const string SequenceStage033Path = "3D/ScoutMain/Sequence/Controller/Scout_Stage_033.prefab";
    private const string SequenceStage040Path = "3D/ScoutMain/Sequence/Controller/Scout_Stage_040.prefab";
    private const string SequenceStage041Path = "3D/ScoutMain/Sequence/Controller/Scout_Stage_041.prefab";
    /// <summary>
    /// The 050 and 053 stage controllers have numbered variants; stage05 instantiates 053_1, 053_2
    /// and 050_1 first, then 050_2 and 050_3, each ahead of its own group of cut-in and character
    /// sequences.
    /// </summary>
    private const string SequenceStage0501Path = "3D/ScoutMain/Sequence/Controller/Scout_Stage_050_1.prefab";
    private const string SequenceStage0502Path = "3D/ScoutMain/Sequence/Controller/Scout_Stage_050_2.prefab";
    private const string SequenceStage0503Path = "3D/ScoutMain/Sequence/Controller/Scout_Stage_050_3.prefab";
    private const string SequenceStage0531Path = "3D/ScoutMain/Sequence/Controller/Scout_Stage_053_1.prefab";
    private const string SequenceStage0532Path = "3D/ScoutMain/Sequence/Controller/Scout_Stage_053_2.prefab";
    private const string SequenceStage060Path = "3D/ScoutMain/Sequence/Controller/Scout_Stage_060.prefab";
    /// <summary>
    /// Go by the string, not the constant's suffix: SequenceCutIn003Path names Scout_CutIn_001 and
    /// SequenceCutIn001Path names Scout_CutIn_003. stage00 loads SequenceCutIn001Path into
    /// sequenceCutIn001 and SequenceCutIn003Path into sequenceCutIn003, so sequenceCutIn001 ends up
    /// holding the Scout_CutIn_003 controller and sequenceCutIn003 the Scout_CutIn_001 one.
    /// </summary>
    private const string SequenceCutIn000Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_000.prefab";
    private const string SequenceCutIn003Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_001.prefab";
    private const string SequenceCutIn002Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_002.prefab";
    private const string SequenceCutIn001Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_003.prefab";
    /// <summary>
    /// Three variants for each of the 050, 051, 052 and 053 cut-in groups; all twelve are
    /// instantiated in stage05.
    /// </summary>
    private const string SequenceCutIn05001Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_050_01.prefab";
    private const string SequenceCutIn05002Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_050_02.prefab";
    private const string SequenceCutIn05003Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_050_03.prefab";
    private const string SequenceCutIn05101Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_051_01.prefab";
    private const string SequenceCutIn05102Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_051_02.prefab";
    private const string SequenceCutIn05103Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_051_03.prefab";
    private const string SequenceCutIn05201Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_052_01.prefab";
    private const string SequenceCutIn05202Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_052_02.prefab";
    private const string SequenceCutIn05203Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_052_03.prefab";
    private const string SequenceCutIn05301Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_053_01.prefab";
    private const string SequenceCutIn05302Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_053_02.prefab";
    private const string SequenceCutIn05303Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_053_03.prefab";
    /// <summary>
    /// Cut-in controllers 060 to 063, instantiated in stage06 into sequenceCutIn060 through
    /// sequenceCutIn063.
    /// </summary>
    private const string SequenceCutIn060Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_060.prefab";
    private const string SequenceCutIn061Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_061.prefab";
    private const string SequenceCutIn062Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_062.prefab";
    private const string SequenceCutIn063Path = "3D/ScoutMain/Sequence/Controller/Scout_CutIn_063.prefab";
    /// <summary>
    /// Character sequence controllers: 000 is built in stage00, 020 to 022 in stage02, 030 to 038
    /// in stage03, 040 to 045 in stage04 and the twelve 050 to 053 variants in stage05.
    /// </summary>
    private const string SequenceSdChr000Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_000.prefab";
    private const string SequenceSdChr020Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_020.prefab";
    private const string SequenceSdChr021Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_021.prefab";
    private const string SequenceSdChr022Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_022.prefab";
    private const string SequenceSdChr030Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_030.prefab";
    private const string SequenceSdChr031Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_031.prefab";
    private const string SequenceSdChr032Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_032.prefab";
    private const string SequenceSdChr033Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_033.prefab";
    private const string SequenceSdChr034Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_034.prefab";
    private const string SequenceSdChr035Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_035.prefab";
    private const string SequenceSdChr036Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_036.prefab";
    private const string SequenceSdChr037Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_037.prefab";
    private const string SequenceSdChr038Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_038.prefab";
    private const string SequenceSdChr040Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_040.prefab";
    private const string SequenceSdChr041Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_041.prefab";
    private const string SequenceSdChr042Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_042.prefab";
    private const string SequenceSdChr043Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_043.prefab";
    private const string SequenceSdChr044Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_044.prefab";
    private const string SequenceSdChr045Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_045.prefab";
    private const string SequenceSdChr05001Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_050_01.prefab";
    private const string SequenceSdChr05002Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_050_02.prefab";
    private const string SequenceSdChr05003Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_050_03.prefab";
    private const string SequenceSdChr05101Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_051_01.prefab";
    private const string SequenceSdChr05102Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_051_02.prefab";
    private const string SequenceSdChr05103Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_051_03.prefab";
    private const string SequenceSdChr05201Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_052_01.prefab";
    private const string SequenceSdChr05202Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_052_02.prefab";
    private const string SequenceSdChr05203Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_052_03.prefab";
    private const string SequenceSdChr05301Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_053_01.prefab";
    private const string SequenceSdChr05302Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_053_02.prefab";
    private const string SequenceSdChr05303Path = "3D/ScoutMain/Sequence/Controller/Scout_SdChr_053_03.prefab";
    /// <summary>
    /// Scene root, hall and stage prefabs. scoutBase creates them in this order because the hall
    /// and stage are parented under the root's ctrlScale and the characters under slots on the
    /// stage.
    /// </summary>
    private const string ScoutAllPath = "Prefab/3D/ScoutMain/All/Scout_All.prefab";
    private const string ScoutHallPath = "Prefab/3D/ScoutMain/Hall/Scout_Hall001.prefab";
    private const string ScoutStagePath = "Prefab/3D/ScoutMain/Stage/Scout_Stage001.prefab";
    /// <summary>
    /// Character prefabs, kept in the ShowMain folder rather than ScoutMain. SdChr01 is
    /// instantiated five times (stage slot 1 plus one per cut-in) and SdChr10 twice (slots 10 and
    /// 11).
    /// </summary>
    private const string SdChr01Path = "Prefab/3D/ShowMain/SdChr/SdChr01.prefab";
    private const string SdChr02Path = "Prefab/3D/ShowMain/SdChr/SdChr02.prefab";
    private const string SdChr03Path = "Prefab/3D/ShowMain/SdChr/SdChr03.prefab";
    private const string SdChr04Path = "Prefab/3D/ShowMain/SdChr/SdChr04.prefab";
    private const string SdChr05Path = "Prefab/3D/ShowMain/SdChr/SdChr05.prefab";
    private const string SdChr06Path = "Prefab/3D/ShowMain/SdChr/SdChr06.prefab";
    private const string SdChr07Path = "Prefab/3D/ShowMain/SdChr/SdChr07.prefab";
    private const string SdChr08Path = "Prefab/3D/ShowMain/SdChr/SdChr08.prefab";
    private const string SdChr09Path = "Prefab/3D/ShowMain/SdChr/SdChr09.prefab";
    private const string SdChr10Path = "Prefab/3D/ShowMain/SdChr/SdChr10.prefab";
    /// <summary>
    /// One cut-in prefab each for N, R, SR and SSR, created under App.UI.Main and deactivated as
    /// soon as they exist.
    /// </summary>
    private const string ScoutCutinNPath = "Prefab/3D/ScoutMain/Cutin/Scout_Cutin_N.prefab";
    private const string ScoutCutinRPath = "Prefab/3D/ScoutMain/Cutin/Scout_Cutin_R.prefab";
    private const string ScoutCutinSRPath = "Prefab/3D/ScoutMain/Cutin/Scout_Cutin_SR.prefab";
    private const string ScoutCutinSSRPath = "Prefab/3D/ScoutMain/Cutin/Scout_Cutin_SSR.prefab";
    /// <summary>
    /// Effect and light templates. scoutBase loads them without placing them in the scene, and
    /// coSdChr clones them onto every character, with Light_Spot02 cloned three times per
    /// character.
    /// </summary>
    private const string EffGlittergoldPath = "Prefab/3D/ScoutMain/Stage/Eff_Glittergold.prefab";
    private const string EffGlittersilverPath = "Prefab/3D/ScoutMain/Stage/Eff_Glittersilver.prefab";
    private const string EffTornadoPath = "Prefab/3D/ScoutMain/Stage/Eff_Tornado.prefab";
    private const string LightSpot01Path = "Prefab/3D/ScoutMain/Stage/Light_Spot01.prefab";
    private const string LightSpot02Path = "Prefab/3D/ScoutMain/Stage/Light_Spot02.prefab";

    /// <summary>
    /// Parent for every sequence controller instance. onAwake sets it to this component's own
    /// GameObject, so stage00 to stage06 need onAwake to have run first.
    /// </summary>
    [HideInInspector]
    public GameObject scoutSequence;
    /// <summary>
    /// The FSequence fields are written only by the instance callbacks in stage00 through stage06,
    /// each holding the Flux.FSequence component of one controller instance; a field stays null
    /// until its stage coroutine has created it.
    /// </summary>
    [HideInInspector]
    public Flux.FSequence sequenceStage000;
    [HideInInspector]
    public Flux.FSequence sequenceStage010;
    [HideInInspector]
    public Flux.FSequence sequenceStage020;
    [HideInInspector]
    public Flux.FSequence sequenceStage021;
    [HideInInspector]
    public Flux.FSequence sequenceStage030;
    [HideInInspector]
    public Flux.FSequence sequenceStage031;
    [HideInInspector]
    public Flux.FSequence sequenceStage032;
    [HideInInspector]
    public Flux.FSequence sequenceStage033;
    [HideInInspector]
    public Flux.FSequence sequenceStage040;
    [HideInInspector]
    public Flux.FSequence sequenceStage041;
    [HideInInspector]
    public Flux.FSequence sequenceStage050_01;
    [HideInInspector]
    public Flux.FSequence sequenceStage050_02;
    [HideInInspector]
    public Flux.FSequence sequenceStage050_03;
    [HideInInspector]
    public Flux.FSequence sequenceStage053_01;
    [HideInInspector]
    public Flux.FSequence sequenceStage053_02;
    [HideInInspector]
    public Flux.FSequence sequenceStage053_03;
    [HideInInspector]
    public Flux.FSequence sequenceStage060;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr000;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr020;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr021;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr022;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr030;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr031;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr032;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr033;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr034;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr035;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr036;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr037;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr038;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr040;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr041;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr042;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr043;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr044;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr045;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr050_01;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr050_02;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr050_03;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr051_01;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr051_02;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr051_03;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr052_01;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr052_02;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr052_03;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr053_01;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr053_02;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr053_03;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr060;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn000;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn001;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn002;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn003;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn050_01;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn050_02;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn050_03;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn051_01;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn051_02;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn051_03;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn052_01;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn052_02;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn052_03;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn053_01;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn053_02;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn053_03;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn060_01;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn060_02;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn060_03;
    /// <summary>
    /// stage05 stores the 050 and 053 stage, character and cut-in variants in these fields; for
    /// example, the Scout_Stage_053_1 controller lands in sequenceStage05301.
    /// </summary>
    [HideInInspector]
    public Flux.FSequence sequenceStage05301;
    [HideInInspector]
    public Flux.FSequence sequenceStage05302;
    [HideInInspector]
    public Flux.FSequence sequenceStage05001;
    [HideInInspector]
    public Flux.FSequence sequenceStage05002;
    [HideInInspector]
    public Flux.FSequence sequenceStage05003;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr05301;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr05201;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr05101;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr05001;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn05301;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn05201;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn05101;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn05001;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn05302;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn05202;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn05102;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn05002;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr05302;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr05202;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr05102;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr05002;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn05303;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn05203;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn05103;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn05003;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr05303;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr05203;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr05103;
    [HideInInspector]
    public Flux.FSequence sequenceSdChr05003;
    /// <summary>
    /// Filled by stage06 from the Scout_CutIn_060 to 063 controllers.
    /// </summary>
    [HideInInspector]
    public Flux.FSequence sequenceCutIn060;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn061;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn062;
    [HideInInspector]
    public Flux.FSequence sequenceCutIn063;
    /// <summary>
    /// Root of the scout scene. scoutBase creates it first and leaves it inactive;
    /// scoutObjectEnabled toggles it, and the hall and stage hang under its ctrlScale.
    /// </summary>
    [HideInInspector]
    public ScoutAll scoutAll;
    /// <summary>
    /// Stage component whose linkSdChr01 to linkSdChr11 slots receive the eleven stage characters
    /// and whose ctrlMonitor is moved to the App.UI.Back layer.
    /// </summary>
    [HideInInspector]
    public ScoutStage scoutStage;

    /// <summary>
    /// Hall instance; this class uses it only to set its layer in scoutBase.
    /// </summary>
    private GameObject scoutHall;
    /// <summary>
    /// Templates returned directly by AppResourceManager.Load; coSdChr copies their name, local
    /// position and local scale onto each clone.
    /// </summary>
    private GameObject prefabLinkEff01EffGlittergold;
    private GameObject prefabLinkEff01EffGlittersilver;
    private GameObject prefabLinkEff01EffTornado;
    private GameObject prefabLinkEff01LightSpot01;
    private GameObject prefabLinkEff01LightSpot02;
    /// <summary>
    /// Stage characters for slots 1 to 11, kept so coSdChr can attach effects once all eleven
    /// exist.
    /// </summary>
    private GameObject sdChr01;
    private GameObject sdChr02;
    private GameObject sdChr03;
    private GameObject sdChr04;
    private GameObject sdChr05;
    private GameObject sdChr06;
    private GameObject sdChr07;
    private GameObject sdChr08;
    private GameObject sdChr09;
    private GameObject sdChr10;
    /// <summary>
    /// Second copy of the SdChr10 prefab, placed in slot 11 and given the name SdChr11.
    /// </summary>
    private GameObject sdChr11;
    /// <summary>
    /// Characters placed inside the N, R, SR and SSR cut-ins. All four come from the SdChr01 prefab
    /// and are named SdChr01.
    /// </summary>
    private GameObject _sdChrN;
    private GameObject _sdChrR;
    private GameObject _sdChrSR;
    private GameObject _sdChrSSR;
    /// <summary>
    /// Cut-in GameObjects, deactivated in their creation callbacks; the ScoutCutIn components below
    /// are read from them.
    /// </summary>
    private GameObject _scoutCutinN;
    private GameObject _scoutCutinR;
    private GameObject _scoutCutinSR;
    private GameObject _scoutCutinSSR;

    /// <summary>
    /// CharactorSdScript components of the four cut-in characters. They are read at the end of
    /// scoutBase, after coSdChr has added their effects.
    /// </summary>
    [HideInInspector]
    public CharactorSdScript sdScriptN;
    [HideInInspector]
    public CharactorSdScript sdScriptR;
    [HideInInspector]
    public CharactorSdScript sdScriptSR;
    [HideInInspector]
    public CharactorSdScript sdScriptSSR;
    /// <summary>
    /// ScoutCutIn components of the four cut-ins. The cut-in characters are created in their
    /// linkSdChr slots, so these must be set before those requests.
    /// </summary>
    [HideInInspector]
    public ScoutCutIn scoutCutinN;
    [HideInInspector]
    public ScoutCutIn scoutCutinR;
    [HideInInspector]
    public ScoutCutIn scoutCutinSR;
    [HideInInspector]
    public ScoutCutIn scoutCutinSSR;

    /// <summary>
    /// True from the start of the one-time build until it ends. ScoutMainCreateInstanceFirst
    /// returns before the build finishes, so callers wait for this to turn false.
    /// </summary>
    public bool keepWaitingFirst { get; set; }

    public bool keepWaitingSecond { get; set; }

    /// <summary>
    /// Shows or hides the whole scout scene by toggling scoutAll. scoutBase must have run first,
    /// because scoutAll is null until its instance callback fires.
    /// </summary>
    public void scoutObjectEnabled(bool flag_)
    {
        this.scoutAll.gameObject.SetActive(flag_);
    }

    /// <summary>
    /// scoutSequence must be set before stage00 to stage06 run, because every sequence controller
    /// is created under it.
    /// </summary>
    protected override void onAwake()
    {
        this.scoutSequence = this.gameObject;
    }

    protected override void onDestroy()
    {
    }

    private void Init()
    {
    }
    
    /// <summary>
    /// Issues a download for every private path constant, 89 in all, tagged ScoutResource and with
    /// no completion callback. The coroutine waits for none of them: it yields once and ends, so
    /// its finishing does not mean the assets have arrived.
    /// </summary>
    public IEnumerator ScoutMainDownloadResource()
    {
        // Scene root, hall and stage come first, then cut-ins, characters, effects and lights,
        // then the 67 sequence controllers; this order only sets the order of the requests.
        this.download(ScoutMainResource.ScoutAllPath);
        this.download(ScoutMainResource.ScoutHallPath);
        this.download(ScoutMainResource.ScoutStagePath);

        this.download(ScoutMainResource.ScoutCutinNPath);
        this.download(ScoutMainResource.ScoutCutinRPath);
        this.download(ScoutMainResource.ScoutCutinSRPath);
        this.download(ScoutMainResource.ScoutCutinSSRPath);

        // Ten character prefabs. Slot 11 and the four cut-in characters reuse SdChr10 and SdChr01.
        this.download(ScoutMainResource.SdChr01Path);
        this.download(ScoutMainResource.SdChr02Path);
        this.download(ScoutMainResource.SdChr03Path);
        this.download(ScoutMainResource.SdChr04Path);
        this.download(ScoutMainResource.SdChr05Path);
        this.download(ScoutMainResource.SdChr06Path);
        this.download(ScoutMainResource.SdChr07Path);
        this.download(ScoutMainResource.SdChr08Path);
        this.download(ScoutMainResource.SdChr09Path);
        this.download(ScoutMainResource.SdChr10Path);

        this.download(ScoutMainResource.EffGlittergoldPath);
        this.download(ScoutMainResource.EffGlittersilverPath);
        this.download(ScoutMainResource.EffTornadoPath);

        this.download(ScoutMainResource.LightSpot01Path);
        this.download(ScoutMainResource.LightSpot02Path);

        // Stage controllers (16), cut-in controllers (20) and character controllers (31), matching
        // the 67 instances created in stage00 to stage06.
        this.download(ScoutMainResource.SequenceStage000Path);
        this.download(ScoutMainResource.SequenceStage010Path);
        this.download(ScoutMainResource.SequenceStage020Path);
        this.download(ScoutMainResource.SequenceStage021Path);
        this.download(ScoutMainResource.SequenceStage030Path);
        this.download(ScoutMainResource.SequenceStage031Path);
        this.download(ScoutMainResource.SequenceStage032Path);
        this.download(ScoutMainResource.SequenceStage033Path);
        this.download(ScoutMainResource.SequenceStage040Path);
        this.download(ScoutMainResource.SequenceStage041Path);
        this.download(ScoutMainResource.SequenceStage0501Path);
        this.download(ScoutMainResource.SequenceStage0502Path);
        this.download(ScoutMainResource.SequenceStage0503Path);
        this.download(ScoutMainResource.SequenceStage0531Path);
        this.download(ScoutMainResource.SequenceStage0532Path);
        this.download(ScoutMainResource.SequenceStage060Path);

        this.download(ScoutMainResource.SequenceCutIn000Path);
        this.download(ScoutMainResource.SequenceCutIn001Path);
        this.download(ScoutMainResource.SequenceCutIn002Path);
        this.download(ScoutMainResource.SequenceCutIn003Path);
        this.download(ScoutMainResource.SequenceCutIn05001Path);
        this.download(ScoutMainResource.SequenceCutIn05002Path);
        this.download(ScoutMainResource.SequenceCutIn05003Path);
        this.download(ScoutMainResource.SequenceCutIn05101Path);
        this.download(ScoutMainResource.SequenceCutIn05102Path);
        this.download(ScoutMainResource.SequenceCutIn05103Path);
        this.download(ScoutMainResource.SequenceCutIn05201Path);
        this.download(ScoutMainResource.SequenceCutIn05202Path);
        this.download(ScoutMainResource.SequenceCutIn05203Path);
        this.download(ScoutMainResource.SequenceCutIn05301Path);
        this.download(ScoutMainResource.SequenceCutIn05302Path);
        this.download(ScoutMainResource.SequenceCutIn05303Path);
        this.download(ScoutMainResource.SequenceCutIn060Path);
        this.download(ScoutMainResource.SequenceCutIn061Path);
        this.download(ScoutMainResource.SequenceCutIn062Path);
        this.download(ScoutMainResource.SequenceCutIn063Path);

        this.download(ScoutMainResource.SequenceSdChr000Path);
        this.download(ScoutMainResource.SequenceSdChr020Path);
        this.download(ScoutMainResource.SequenceSdChr021Path);
        this.download(ScoutMainResource.SequenceSdChr022Path);
        this.download(ScoutMainResource.SequenceSdChr030Path);
        this.download(ScoutMainResource.SequenceSdChr031Path);
        this.download(ScoutMainResource.SequenceSdChr032Path);
        this.download(ScoutMainResource.SequenceSdChr033Path);
        this.download(ScoutMainResource.SequenceSdChr034Path);
        this.download(ScoutMainResource.SequenceSdChr035Path);
        this.download(ScoutMainResource.SequenceSdChr036Path);
        this.download(ScoutMainResource.SequenceSdChr037Path);
        this.download(ScoutMainResource.SequenceSdChr038Path);
        this.download(ScoutMainResource.SequenceSdChr040Path);
        this.download(ScoutMainResource.SequenceSdChr041Path);
        this.download(ScoutMainResource.SequenceSdChr042Path);
        this.download(ScoutMainResource.SequenceSdChr043Path);
        this.download(ScoutMainResource.SequenceSdChr044Path);
        this.download(ScoutMainResource.SequenceSdChr045Path);
        this.download(ScoutMainResource.SequenceSdChr05001Path);
        this.download(ScoutMainResource.SequenceSdChr05002Path);
        this.download(ScoutMainResource.SequenceSdChr05003Path);
        this.download(ScoutMainResource.SequenceSdChr05101Path);
        this.download(ScoutMainResource.SequenceSdChr05102Path);
        this.download(ScoutMainResource.SequenceSdChr05103Path);
        this.download(ScoutMainResource.SequenceSdChr05201Path);
        this.download(ScoutMainResource.SequenceSdChr05202Path);
        this.download(ScoutMainResource.SequenceSdChr05203Path);
        this.download(ScoutMainResource.SequenceSdChr05301Path);
        this.download(ScoutMainResource.SequenceSdChr05302Path);
        this.download(ScoutMainResource.SequenceSdChr05303Path);

        // Yielding a plain value makes Unity resume this coroutine on the next frame, where it
        // ends.
        yield return true;
    }

    /// <summary>
    /// Sends one path to AppResourceManager.Download with the ScoutResource tag and no callback.
    /// </summary>
    private void download(string path)
    {
        AppResourceManager.Download(path, ScoutMainResource.TagName, null);
    }

    /// <summary>
    /// Starts the build on this component and yields once without waiting for it. StartCoroutine
    /// runs the inner coroutine up to its first yield before returning, so keepWaitingFirst is
    /// already true when this coroutine yields. Callers should poll keepWaitingFirst rather than
    /// rely on this coroutine ending. The build runs on this MonoBehaviour, so deactivating its
    /// GameObject or destroying it stops the build midway.
    /// </summary>
    public IEnumerator ScoutMainCreateInstanceFirst()
    {
        this.StartCoroutine(this.ScoutMainCreateInstanceFirst_());
        yield return true;
    }


    /// <summary>
    /// One-time build of the whole scene. scoutBase comes first and creates the characters, cut-ins
    /// and effect clones; stage00 to stage06 then create the sequence controllers under
    /// scoutSequence. Each step is awaited with yield return StartCoroutine, so no two steps
    /// overlap.
    /// </summary>
    private IEnumerator ScoutMainCreateInstanceFirst_()
    {
        // Raised before the flag check, so even a call that skips the build sets it true before
        // clearing it.
        this.keepWaitingFirst = true;
        App.Log("ScoutMainCreateInstanceFirst->Start");

        // On the first call the flag is false, so it is set and the build runs. Any later call,
        // including one made while the first build is still running, finds it true, goes straight
        // to the End log and sets keepWaitingFirst false.
        if (!generatedFirstFlag)
        {
            generatedFirstFlag = true;

            yield return StartCoroutine(scoutBase());

            // The seven stage coroutines run in order and create 6, 1, 5, 13, 8, 29 and 5 sequence
            // controllers, 67 in all.
            yield return StartCoroutine(stage00());

            yield return StartCoroutine(stage01());

            yield return StartCoroutine(stage02());

            yield return StartCoroutine(stage03());

            yield return StartCoroutine(stage04());

            yield return StartCoroutine(stage05());

            yield return StartCoroutine(stage06());
        }

        App.Log("ScoutMainCreateInstanceFirst->End");
        // Cleared only after every stage coroutine has returned, or at once when the build was
        // skipped.
        this.keepWaitingFirst = false;
        yield return true;
    }

    /// <summary>
    /// Builds the non-sequence part of the scene, where order matters. The root comes first because
    /// the hall and stage parent to its ctrlScale. The stage comes next because the characters
    /// parent to its linkSdChr slots. The effect templates must be loaded before coSdChr clones
    /// them, and the cut-ins before their characters, which parent to ScoutCutIn.linkSdChr. Each
    /// request is awaited before the next starts, because each later step reads a field the
    /// previous callback filled.
    /// </summary>
    public IEnumerator scoutBase()
    {
        AppResourceManager.Request request;

        // The callback takes the ScoutAll component and deactivates the root at once, so the scene
        // stays hidden until something activates it, such as scoutObjectEnabled(true).
        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.scoutAll = go.GetComponent<ScoutAll>();
            scoutAll.gameObject.SetActive(false);
        }, ScoutMainResource.ScoutAllPath, App.UI.D3D, ScoutMainResource.TagName);

        // Polls once per frame end until the request finishes; if it is already done, the loop
        // body never runs. The next request reads this.scoutAll, so this relies on the callback
        // having run by the time keepWaiting is false.
        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        // The hall and stage are parented to scoutAll.ctrlScale, so they follow the root's
        // transform and are inactive in the hierarchy while the root is.
        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.scoutHall = go;
        }, ScoutMainResource.ScoutHallPath, this.scoutAll.ctrlScale, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        // Moves the hall hierarchy onto the layer that AppUIManager gives for App.UI.Main.
        CommonExtensions.SetLayerChildren(this.scoutHall, AppUIManager.GetLayer(App.UI.Main), false);

        // The stage's ctrlMonitor and linkSdChr slots are used below, so nothing after this wait
        // may run before the callback has set scoutStage.
        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.scoutStage = go.GetComponent<ScoutStage>();
        }, ScoutMainResource.ScoutStagePath, this.scoutAll.ctrlScale, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        // Only the stage's ctrlMonitor subtree is moved to the App.UI.Back layer.
        CommonExtensions.SetLayerChildren(this.scoutStage.ctrlMonitor, AppUIManager.GetLayer(App.UI.Back), false);

        // Load returns each template directly, so no waiting is needed. All five must exist before
        // the first coSdChr call below.
        this.prefabLinkEff01EffGlittergold = AppResourceManager.Load<GameObject>(ScoutMainResource.EffGlittergoldPath,"ScoutMain");
        this.prefabLinkEff01EffGlittersilver = AppResourceManager.Load<GameObject>(ScoutMainResource.EffGlittersilverPath, "ScoutMain");
        this.prefabLinkEff01EffTornado = AppResourceManager.Load<GameObject>(ScoutMainResource.EffTornadoPath, "ScoutMain");

        this.prefabLinkEff01LightSpot01 = AppResourceManager.Load<GameObject>(ScoutMainResource.LightSpot01Path, "ScoutMain");
        this.prefabLinkEff01LightSpot02 = AppResourceManager.Load<GameObject>(ScoutMainResource.LightSpot02Path, "ScoutMain");

        // Characters 1 to 10 each go into the stage slot of the same number, created one at a time
        // because each request is awaited.
        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sdChr01 = go;
        }, ScoutMainResource.SdChr01Path, this.scoutStage.linkSdChr01, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sdChr02 = go;
        }, ScoutMainResource.SdChr02Path, this.scoutStage.linkSdChr02, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sdChr03 = go;
        }, ScoutMainResource.SdChr03Path, this.scoutStage.linkSdChr03, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sdChr04 = go;
        }, ScoutMainResource.SdChr04Path, this.scoutStage.linkSdChr04, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sdChr05 = go;
        }, ScoutMainResource.SdChr05Path, this.scoutStage.linkSdChr05, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sdChr06 = go;
        }, ScoutMainResource.SdChr06Path, this.scoutStage.linkSdChr06, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sdChr07 = go;
        }, ScoutMainResource.SdChr07Path, this.scoutStage.linkSdChr07, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sdChr08 = go;
        }, ScoutMainResource.SdChr08Path, this.scoutStage.linkSdChr08, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sdChr09 = go;
        }, ScoutMainResource.SdChr09Path, this.scoutStage.linkSdChr09, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sdChr10 = go;
        }, ScoutMainResource.SdChr10Path, this.scoutStage.linkSdChr10, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        // Slot 11 gets a second copy of the SdChr10 prefab, not a prefab of its own, and the
        // callback names that copy SdChr11.
        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sdChr11 = go;
            this.sdChr11.name = "SdChr11";
        }, ScoutMainResource.SdChr10Path, this.scoutStage.linkSdChr11, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        // Attaches the effect and light clones to all eleven stage characters, one after another;
        // each call finishes before the next starts.
        yield return StartCoroutine(coSdChr(this.sdChr01));
        yield return StartCoroutine(coSdChr(this.sdChr02));
        yield return StartCoroutine(coSdChr(this.sdChr03));
        yield return StartCoroutine(coSdChr(this.sdChr04));
        yield return StartCoroutine(coSdChr(this.sdChr05));
        yield return StartCoroutine(coSdChr(this.sdChr06));
        yield return StartCoroutine(coSdChr(this.sdChr07));
        yield return StartCoroutine(coSdChr(this.sdChr08));
        yield return StartCoroutine(coSdChr(this.sdChr09));
        yield return StartCoroutine(coSdChr(this.sdChr10));
        yield return StartCoroutine(coSdChr(this.sdChr11));

        // Deactivating the slots hides each character together with the effect clones just added
        // under it.
        this.scoutStage.linkSdChr01.SetActive(false);
        this.scoutStage.linkSdChr02.SetActive(false);
        this.scoutStage.linkSdChr03.SetActive(false);
        this.scoutStage.linkSdChr04.SetActive(false);
        this.scoutStage.linkSdChr05.SetActive(false);
        this.scoutStage.linkSdChr06.SetActive(false);
        this.scoutStage.linkSdChr07.SetActive(false);
        this.scoutStage.linkSdChr08.SetActive(false);
        this.scoutStage.linkSdChr09.SetActive(false);
        this.scoutStage.linkSdChr10.SetActive(false);
        this.scoutStage.linkSdChr11.SetActive(false);

        // The four cut-ins are created under App.UI.Main and deactivated inside their callbacks,
        // so they start hidden.
        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this._scoutCutinN = go;
            this._scoutCutinN.SetActive(false);
        }, ScoutMainResource.ScoutCutinNPath, App.UI.Main, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this._scoutCutinR = go;
            this._scoutCutinR.SetActive(false);
        }, ScoutMainResource.ScoutCutinRPath, App.UI.Main, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this._scoutCutinSR = go;
            this._scoutCutinSR.SetActive(false);
        }, ScoutMainResource.ScoutCutinSRPath, App.UI.Main, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this._scoutCutinSSR = go;
            this._scoutCutinSSR.SetActive(false);
        }, ScoutMainResource.ScoutCutinSSRPath, App.UI.Main, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        // Read only after all four cut-ins exist, because their linkSdChr slots are the parents in
        // the next four requests.
        this.scoutCutinN = this._scoutCutinN.GetComponent<ScoutCutIn>();
        this.scoutCutinR = this._scoutCutinR.GetComponent<ScoutCutIn>();
        this.scoutCutinSR = this._scoutCutinSR.GetComponent<ScoutCutIn>();
        this.scoutCutinSSR = this._scoutCutinSSR.GetComponent<ScoutCutIn>();

        // Each cut-in gets its own copy of the SdChr01 prefab under its linkSdChr slot, and every
        // copy is named SdChr01.
        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this._sdChrN = go;
            this._sdChrN.name = "SdChr01";
        }, ScoutMainResource.SdChr01Path, this.scoutCutinN.linkSdChr, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this._sdChrR = go;
            this._sdChrR.name = "SdChr01";
        }, ScoutMainResource.SdChr01Path, this.scoutCutinR.linkSdChr, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this._sdChrSR = go;
            this._sdChrSR.name = "SdChr01";
        }, ScoutMainResource.SdChr01Path, this.scoutCutinSR.linkSdChr, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this._sdChrSSR = go;
            this._sdChrSSR.name = "SdChr01";
        }, ScoutMainResource.SdChr01Path, this.scoutCutinSSR.linkSdChr, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }

        // The cut-in characters get the same seven effect and light clones as the stage
        // characters.
        yield return StartCoroutine(coSdChr(this._sdChrN));
        yield return StartCoroutine(coSdChr(this._sdChrR));
        yield return StartCoroutine(coSdChr(this._sdChrSR));
        yield return StartCoroutine(coSdChr(this._sdChrSSR));

        // Set last, so these handles are non-null only once the cut-in characters and their
        // effects are fully built.
        this.sdScriptN = this._sdChrN.GetComponent<CharactorSdScript>();
        this.sdScriptR = this._sdChrR.GetComponent<CharactorSdScript>();
        this.sdScriptSR = this._sdChrSR.GetComponent<CharactorSdScript>();
        this.sdScriptSSR = this._sdChrSSR.GetComponent<CharactorSdScript>();

        // Logged once the root, hall, stage, fifteen characters and four cut-ins all exist.
        App.Log("scoutBase->END");

        yield return true;
    }

    /// <summary>
    /// Puts seven clones under the character's linkEff01Obj: gold glitter, silver glitter, tornado,
    /// one LightSpot01 and three LightSpot02. For the 15 characters built in scoutBase that makes
    /// 105 clones. All the work happens before the single yield, so the caller's yield return
    /// StartCoroutine costs about one frame per character.
    /// </summary>
    private IEnumerator coSdChr(GameObject sdObj_)
    {
        GameObject linkEff01Obj;
        GameObject glittergold;
        GameObject glittersilver;
        GameObject tornado;
        GameObject lightspot1;
        GameObject lightspot2;
        GameObject lightspot2_1;
        GameObject lightspot2_2;


        // The character must carry CharactorSdScript with linkEff01Obj set. Neither is checked, so
        // if either is missing this coroutine ends with an exception before any clone is parented.
        linkEff01Obj = sdObj_.GetComponent<CharactorSdScript>().linkEff01Obj;

        // Instantiate creates the clone at the template's own position and rotation in world
        // space, with no parent.
        glittergold = (GameObject)Instantiate(this.prefabLinkEff01EffGlittergold);

        // Assigning transform.parent keeps the clone's world position, which changes its local
        // values. The next two lines reset local position and scale to the template's, so the
        // clone sits at the template's offset from linkEff01Obj.
        glittergold.transform.parent = linkEff01Obj.transform;
        glittergold.transform.localPosition = this.prefabLinkEff01EffGlittergold.transform.localPosition;
        glittergold.transform.localScale = this.prefabLinkEff01EffGlittergold.transform.localScale;

        // Unity names a clone after its template with a (Clone) suffix; copying the template name
        // drops the suffix.
        glittergold.name = this.prefabLinkEff01EffGlittergold.name;

        glittersilver = (GameObject)Instantiate(this.prefabLinkEff01EffGlittersilver);

        glittersilver.transform.parent = linkEff01Obj.transform;
        glittersilver.transform.localPosition = this.prefabLinkEff01EffGlittersilver.transform.localPosition;
        glittersilver.transform.localScale = this.prefabLinkEff01EffGlittersilver.transform.localScale;

        glittersilver.name = this.prefabLinkEff01EffGlittersilver.name;

        // Same clone, parent, reset and rename steps as for the glitter effects.
        tornado = (GameObject)Instantiate(this.prefabLinkEff01EffTornado);

        tornado.transform.parent = linkEff01Obj.transform;
        tornado.transform.localPosition = this.prefabLinkEff01EffTornado.transform.localPosition;
        tornado.transform.localScale = this.prefabLinkEff01EffTornado.transform.localScale;

        tornado.name = this.prefabLinkEff01EffTornado.name;


        // A single LightSpot01 clone per character.
        lightspot1 = (GameObject)Instantiate(this.prefabLinkEff01LightSpot01);

        lightspot1.transform.parent = linkEff01Obj.transform;
        lightspot1.transform.localPosition = this.prefabLinkEff01LightSpot01.transform.localPosition;
        lightspot1.transform.localScale = this.prefabLinkEff01LightSpot01.transform.localScale;

        lightspot1.name = this.prefabLinkEff01LightSpot01.name;


        // LightSpot02 is cloned three times with identical position and scale; only the names
        // differ.
        lightspot2 = (GameObject)Instantiate(this.prefabLinkEff01LightSpot02);

        lightspot2.transform.parent = linkEff01Obj.transform;
        lightspot2.transform.localPosition = this.prefabLinkEff01LightSpot02.transform.localPosition;
        lightspot2.transform.localScale = this.prefabLinkEff01LightSpot02.transform.localScale;

        lightspot2.name = this.prefabLinkEff01LightSpot02.name;


        lightspot2_1 = (GameObject)Instantiate(this.prefabLinkEff01LightSpot02);

        lightspot2_1.transform.parent = linkEff01Obj.transform;
        lightspot2_1.transform.localPosition = this.prefabLinkEff01LightSpot02.transform.localPosition;
        lightspot2_1.transform.localScale = this.prefabLinkEff01LightSpot02.transform.localScale;

        // Suffixes keep the three LightSpot02 clones apart: if the template is named X, the
        // children are X, X_1 and X_2.
        lightspot2_1.name = this.prefabLinkEff01LightSpot02.name + "_1";

        lightspot2_2 = (GameObject)Instantiate(this.prefabLinkEff01LightSpot02);

        lightspot2_2.transform.parent = linkEff01Obj.transform;
        lightspot2_2.transform.localPosition = this.prefabLinkEff01LightSpot02.transform.localPosition;
        lightspot2_2.transform.localScale = this.prefabLinkEff01LightSpot02.transform.localScale;

        lightspot2_2.name = this.prefabLinkEff01LightSpot02.name + "_2";

        // Single yield, so the caller resumes on the next frame.
        yield return true;
    }

    /// <summary>
    /// Creates the six controllers of stage 00 under scoutSequence: the stage, one character and
    /// four cut-in sequences. After each request finishes it waits one more frame end before
    /// starting the next, so the six take at least six frame ends.
    /// </summary>
    public IEnumerator stage00()
    {
        // The callback stores the controller's Flux.FSequence. If the prefab root lacks that
        // component, GetComponent leaves the field null.
        AppResourceManager.Request request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceStage000 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceStage000Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        // One extra frame end after the request completes, before the next request is issued.
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr000 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr000Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn000 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn000Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        // SequenceCutIn001Path is the Scout_CutIn_003 file, so this field receives that
        // controller.
        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn001 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn001Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn002 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn002Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        // SequenceCutIn003Path is the Scout_CutIn_001 file, so sequenceCutIn003 holds that
        // controller.
        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn003 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn003Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        // Logged once all six stage 00 controllers exist.
        App.Log("stage00->END");
        yield return true;
    }

    /// <summary>
    /// Creates the single stage 01 controller, then waits two frame ends instead of one before
    /// finishing.
    /// </summary>
    private IEnumerator stage01()
    {
        AppResourceManager.Request request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceStage010 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceStage010Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();

        App.Log("stage01->END");
        yield return true;
    }

    /// <summary>
    /// Creates five controllers in order, stages 020 and 021 and then characters 020, 021 and 022,
    /// with one extra frame end after each.
    /// </summary>
    private IEnumerator stage02()
    {
        AppResourceManager.Request request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceStage020 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceStage020Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceStage021 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceStage021Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr020 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr020Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr021 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr021Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr022 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr022Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        App.Log("stage02->END");
        yield return true;
    }

    /// <summary>
    /// Creates 13 controllers: stages 030 to 033 first, then characters 030 to 038, then renames
    /// the four stage instances.
    /// </summary>
    private IEnumerator stage03()
    {
        AppResourceManager.Request request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
        this.sequenceStage030 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceStage030Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
        this.sequenceStage031 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceStage031Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceStage032 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceStage032Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceStage033 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceStage033Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        // Character controllers 030 to 038 follow the four stage controllers, nine requests
        // awaited one by one.
        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr030 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr030Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr031 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr031Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr032 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr032Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr033 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr033Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr034 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr034Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr035 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr035Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr036 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr036Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr037 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr037Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr038 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr038Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        // Setting name on a component renames its GameObject, so the four stage instances end up
        // named Scout_Stage030 to Scout_Stage033. These lines run after every stage 03 request has
        // finished, when all four fields have been written.
        this.sequenceStage030.name = "Scout_Stage030";
        this.sequenceStage031.name = "Scout_Stage031";
        this.sequenceStage032.name = "Scout_Stage032";
        this.sequenceStage033.name = "Scout_Stage033";

        App.Log("stage03->END");
        yield return true;
    }

    /// <summary>
    /// Creates eight controllers, stages 040 and 041 and then characters 040 to 045, each followed
    /// by one extra frame end.
    /// </summary>
    private IEnumerator stage04()
    {
        AppResourceManager.Request request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
        this.sequenceStage040 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceStage040Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceStage041 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceStage041Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr040 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr040Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr041 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr041Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr042 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr042Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr043 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr043Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr044 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr044Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr045 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr045Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        App.Log("stage04->END");
        yield return true;
    }

    /// <summary>
    /// Creates 29 controllers in three passes. Pass one builds stages 053_1, 053_2 and 050_1, then
    /// the first character and cut-in variants of 053, 052, 051 and 050. Pass two builds stage
    /// 050_2, then the second cut-in and character variants. Pass three builds stage 050_3, then
    /// the third ones. That is 3 + 4 + 4, 1 + 4 + 4 and 1 + 4 + 4, or 29.
    /// </summary>
    private IEnumerator stage05()
    {
        // Every stage05 callback writes a field whose name has no underscore, such as
        // sequenceStage05301 here.
        AppResourceManager.Request request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceStage05301 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceStage0531Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceStage05302 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceStage0532Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceStage05001 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceStage0501Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        // First character variants, in the order 053, 052, 051, 050.
        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr05301 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr05301Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr05201 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr05201Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr05101 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr05101Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr05001 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr05001Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        // First cut-in variants, in the same 053 to 050 order.
        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn05301 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn05301Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn05201 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn05201Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn05101 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn05101Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn05001 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn05001Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        // The second pass starts with stage 050_2, followed by the second cut-in and then
        // character variants.
        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceStage05002 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceStage0502Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn05302 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn05302Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn05202 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn05202Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn05102 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn05102Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn05002 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn05002Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr05302 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr05302Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr05202 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr05202Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr05102 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr05102Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr05002 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr05002Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        // The third pass starts with stage 050_3, followed by the third cut-in and then character
        // variants.
        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceStage05003 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceStage0503Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn05303 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn05303Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn05203 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn05203Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn05103 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn05103Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn05003 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn05003Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr05303 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr05303Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr05203 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr05203Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr05103 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr05103Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceSdChr05003 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceSdChr05003Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        App.Log("stage05->END");
        yield return true;
    }

    /// <summary>
    /// Creates five controllers, stage 060 and then cut-ins 060 to 063, each followed by one extra
    /// frame end.
    /// </summary>
    private IEnumerator stage06()
    {
        AppResourceManager.Request request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceStage060 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceStage060Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn060 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn060Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn061 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn061Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn062 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn062Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        request = AppUIManager.CreateInstanceRequest((GameObject go) =>
        {
            this.sequenceCutIn063 = go.GetComponent<Flux.FSequence>();
        }, ScoutMainResource.SequenceCutIn063Path, this.scoutSequence, ScoutMainResource.TagName);

        while (request.keepWaiting)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForEndOfFrame();

        // Last log of the build; ScoutMainCreateInstanceFirst_ clears keepWaitingFirst after this
        // coroutine returns.
        App.Log("stage06->END");
        yield return true;
    }
}
