/*
 * Runs the etude battle scene: it turns the digest data passed in by the previous screen into
 * precomputed battle state, requests the assets that state needs, builds the parameter objects for
 * the scene's manager, and then lets the manager start. The calls must come in this order.
 * FromNext creates the InnerAppSceneEtudeMain holder and fills it. DownloadResource reads that
 * holder and adds the background, the BGM and the first-clear items. Init loads text and cue
 * sheets and hands everything to EtudeMainManager.OnInit, then UpdateStart runs and UnloadResource
 * comes last. Downloads and loads here pass TagName, so the scene's resources share one tag that
 * UnloadResource releases at the end.
 */
using Comm;
using Comm.Core.Api.Etude.Start.Response;
using Comm.Core.Api.GenericObjects.Master.MEtudeEmotion;
using Comm.Core.Api.GenericObjects.User.UCard;
using PrideRia;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 課題攻略
/// </summary>
public class AppSceneEtudeMain : AppScene<AppSceneEtudeMain>, IAppScene
{
    /// <summary>
    /// Text categories that Init loads one after another and UnloadResource unloads together; the
    /// constructor fills it with 13 entries.
    /// </summary>
    private FixedStringAppCategory.ID[] stringIdList;

    /// <summary>
    /// Tag passed to the downloads and loads of this scene and attached to the sequence root;
    /// UnloadResource releases it with one ReleaseTags call.
    /// </summary>
    public const string TagName = "EtudeMain";

    /// <summary>
    /// Asset path constants for the scene's UI prefabs. The same strings appear again as literals
    /// in the path array that DownloadResource sends to SysDownload.Download, so a changed path has
    /// to be changed in both places.
    /// </summary>
    public const string Path_EtudeMain = "Prefab/UI/EtudeMain/EtudeMain.prefab";

    public const string Path_EtudeMain_Result = "Prefab/UI/EtudeMain/EtudeMain_Result.prefab";

    public const string Path_EtudeMain_Bonus02 = "Prefab/UI/EtudeMain/EtudeMain_Bonus02.prefab";

    public const string Path_EtudeMain_Bonus03 = "Prefab/UI/EtudeMain/EtudeMain_Bonus03.prefab";

    public const string Path_EtudeMain_Bonus05 = "Prefab/UI/EtudeMain/EtudeMain_Bonus05.prefab";

    public const string Path_EtudeMain_Bonus06 = "Prefab/UI/EtudeMain/EtudeMain_Bonus06.prefab";

    public const string Path_EtudeMain_Bonus07 = "Prefab/UI/EtudeMain/EtudeMain_Bonus07.prefab";

    public const string Path_EtudeMain_BonusMax = "Prefab/UI/EtudeMain/EtudeMain_BonusMax.prefab";

    public const string Path_TapArea = "prefab/UI/EtudeMain/EtudeMain_TapArea.prefab";

    public const string Path_TouchScreen = "prefab/UI/Dialog/TouchScreen.prefab";

    public const string Path_SkillLinkAsset = "ScriptableObject/Skill/SkillLink.asset";

    public const string Path_SkillAdlibAsset = "ScriptableObject/Skill/SkillAdlib.asset";

    public const string Path_LinkSkillTitle = "Prefab/UI/EtudeMain/EtudeMain_LinkSkill_Title.prefab";

    public const string Path_LinkSkill = "Prefab/UI/EtudeMain/EtudeMain_LinkSkill.prefab";

    public const string Path_ChanceCutin = "Prefab/UI/EtudeMain/EtudeMain_ChanceCutin.prefab";

    public const string Path_All = "Prefab/3D/EtudeMain/All/All.prefab";

    public const string Path_EffChrPassive = "Prefab/3D/EtudeMain/Eff/Eff_ChrPassive.prefab";

    public const string Path_EffChrActive = "Prefab/3D/EtudeMain/Eff/Eff_ChrActive.prefab";

    public const string Path_EffHeart = "Prefab/3D/EtudeMain/Eff/Eff_Heart.prefab";

    public const string Path_UIRootRenderTex = "Prefab/3D/EtudeMain/RenderTex/UIRoot_RenderTex.prefab";

    public const string Path_EtudeSpotLight = "Prefab/3D/EtudeMain/RenderTex/Etude_SpotLight.prefab";

    public const string Path_SdChr01 = "Prefab/3D/ShowMain/SdChr/SdChr01.prefab";

    public const string Path_SdChr02 = "Prefab/3D/ShowMain/SdChr/SdChr02.prefab";

    public const string Path_SdChr03 = "Prefab/3D/ShowMain/SdChr/SdChr03.prefab";

    public const string Path_EtudeMain_Mob = "Prefab/UI/EtudeMain/EtudeMain_Mob.prefab";

    public const string Path_EtudeMain_Start = "Prefab/UI/EtudeMain/EtudeMain_Start.prefab";

    public const string Path_EtudeMain_Turn = "Prefab/UI/EtudeMain/EtudeMain_Turn.prefab";

    public const string Path_EtudeMain_AdlibSkill_Guest = "Prefab/UI/EtudeMain/EtudeMain_AdlibSkill_Guest.prefab";

    public const string Path_EtudeMain_AdlibSkill_Lead = "Prefab/UI/EtudeMain/EtudeMain_AdlibSkill_Lead.prefab";

    public const string Path_EtudeMain_AdlibSkill_Set = "Prefab/UI/EtudeMain/EtudeMain_AdlibSkill_Set.prefab";

    public const string Path_EtudeMain_Lose = "Prefab/UI/EtudeMain/EtudeMain_Lose.prefab";

    public const string Path_EtudeMain_Win = "Prefab/UI/EtudeMain/EtudeMain_Win.prefab";

    /// <summary>
    /// Shared sequence prefabs used for every program. The per-emotion, per-result sequences are
    /// not listed here; FromNext builds them from the two Etude_Base templates.
    /// </summary>
    public const string Path_Battle_Cam_000_Wait = "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_000_Wait.prefab";

    public const string Path_Battle_AnnUi_000_Wait = "Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_000_Wait.prefab";

    public const string Path_Battle_MyChr01_000_Wait = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_000_Wait.prefab";

    public const string Path_Battle_Cam_010_AllIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_010_AllIn.prefab";

    public const string Path_Battle_AnnUi_010_AllIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_010_AllIn.prefab";

    public const string Path_Battle_MyChr01_010_AllIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_010_AllIn.prefab";

    public const string Path_Battle_MyChr11_010_AllIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_010_AllIn.prefab";

    public const string Path_Battle_MyChr21_010_AllIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr21_010_AllIn.prefab";

    public const string Path_Battle_MyChr31_010_AllIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr31_010_AllIn.prefab";

    public const string Path_Battle_MyChr41_010_AllIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr41_010_AllIn.prefab";

    public const string Path_Battle_MyChr03_010_AllIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr03_010_AllIn.prefab";

    public const string Path_Battle_EnmChr02_010_AllIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_010_AllIn.prefab";

    public const string Path_Battle_Cam_020_EnmIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_020_EnmIn.prefab";

    public const string Path_Battle_AnnUi_020_EnmIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_020_EnmIn.prefab";

    public const string Path_Battle_MyChr01_020_EnmIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_020_EnmIn.prefab";

    public const string Path_Battle_MyChr11_020_EnmIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_020_EnmIn.prefab";

    public const string Path_Battle_EnmChr02_020_EnmIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_020_EnmIn.prefab";

    public const string Path_Battle_EnmChr12_020_EnmIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr12_020_EnmIn.prefab";

    public const string Path_Battle_EnmChr22_020_EnmIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr22_020_EnmIn.prefab";

    public const string Path_Battle_EnmChr32_020_EnmIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr32_020_EnmIn.prefab";

    public const string Path_Battle_EnmChr42_020_EnmIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr42_020_EnmIn.prefab";

    public const string Path_Battle_EnmChr52_020_EnmIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr52_020_EnmIn.prefab";

    public const string Path_Battle_Cam_021_EnmEtude = "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_021_EnmEtude.prefab";

    public const string Path_Battle_Cam_022_EnmOut = "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_022_EnmOut.prefab";

    public const string Path_Battle_MyChr01_022_EnmOut = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_022_EnmOut.prefab";

    public const string Path_Battle_MyChr11_022_EnmOut = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_022_EnmOut.prefab";

    public const string Path_Battle_EnmChr02_022_EnmOut = "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_022_EnmOut.prefab";

    public const string Path_Battle_EnmChr12_022_EnmOut = "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr12_022_EnmOut.prefab";

    public const string Path_Battle_Cam_030_MyIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_030_MyIn.prefab";

    public const string Path_Battle_AnnUi_030_MyIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_030_MyIn.prefab";

    public const string Path_Battle_MyChr01_030_MyIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_030_MyIn.prefab";

    public const string Path_Battle_MyChr11_030_MyIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_030_MyIn.prefab";

    public const string Path_Battle_MyChr21_030_MyIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr21_030_MyIn.prefab";

    public const string Path_Battle_MyChr31_030_MyIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr31_030_MyIn.prefab";

    public const string Path_Battle_MyChr41_030_MyIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr41_030_MyIn.prefab";

    public const string Path_Battle_MyChr03_030_MyIn = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr03_030_MyIn.prefab";

    public const string Path_Battle_CutIn_031_MyWait_Lead = "Prefab/3D/EtudeMain/Sequence/Common/Battle_CutIn_031_MyWait_Lead.prefab";

    public const string Path_Battle_CutIn_031_MyWait_Set = "Prefab/3D/EtudeMain/Sequence/Common/Battle_CutIn_031_MyWait_Set.prefab";

    public const string Path_Battle_CutIn_031_MyWait_Guest = "Prefab/3D/EtudeMain/Sequence/Common/Battle_CutIn_031_MyWait_Guest.prefab";

    public const string Path_Battle_Cam_031_MyEtude = "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_031_MyEtude.prefab";

    public const string Path_Battle_Cam_032_MyOut = "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_032_MyOut.prefab";

    public const string Path_Battle_MyChr01_032_MyOut = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_032_MyOut.prefab";

    public const string Path_Battle_MyChr11_032_MyOut = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_032_MyOut.prefab";

    public const string Path_Battle_EnmChr02_032_MyOut = "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_032_MyOut.prefab";

    public const string Path_Battle_EnmChr02_040_EnmReact = "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_040_EnmReact.prefab";

    public const string Path_Battle_Cam_050_Win01 = "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_050_Win01.prefab";

    public const string Path_Battle_AnnUi_050_Win01 = "Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_050_Win01.prefab";

    public const string Path_Battle_MyChr01_050_Win01 = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_050_Win01.prefab";

    public const string Path_Battle_MyChr11_050_Win01 = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_050_Win01.prefab";

    public const string Path_Battle_MyChr21_050_Win01 = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr21_050_Win01.prefab";

    public const string Path_Battle_EnmChr02_050_Win01 = "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_050_Win01.prefab";

    public const string Path_Battle_EnmChr02_051_Win02 = "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_051_Win02.prefab";

    public const string Path_Battle_EnmChr02_052_Win03 = "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_052_Win03.prefab";

    public const string Path_Battle_Cam_060_Lose = "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_060_Lose.prefab";

    public const string Path_Battle_AnnUi_060_Lose = "Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_060_Lose.prefab";

    public const string Path_Battle_MyChr01_060_Lose = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_060_Lose.prefab";

    public const string Path_Battle_MyChr11_060_Lose = "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_060_Lose.prefab";

    public const string Path_Battle_EnmChr02_060_Lose = "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_060_Lose.prefab";

    public const string Path_Battle_EnmChr12_060_Lose = "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr12_060_Lose.prefab";

    /// <summary>
    /// Effect sound table. DownloadResource waits for it and requests each cue sheet it lists. Init
    /// passes only this path, not the loaded object, to the flux as m_soundFile.
    /// </summary>
    public const string Path_Asset_Se = "ScriptableObject/EtudeBattle/Se.asset";

    public const string Path_Asset_Message = "ScriptableObject/EtudeBattle/InGameMessage.asset";

    public const string Path_Asset_WinMessage = "ScriptableObject/EtudeBattle/WinMessage.asset";

    /// <summary>
    /// Voice table whose cue sheet names are format strings, filled with a character id from
    /// m_chrIds in DownloadResource. Init passes this path to the flux as m_voiceFile.
    /// </summary>
    public const string Path_Asset_Voice = "ScriptableObject/Performance/FluxFiles/CRI/Voice/Voice_001.asset";

    public const string Path_Asset_EmoIcon = "ScriptableObject/Performance/FluxFiles/EmoIcon/EmoIcon_001.asset";

    public const string Path_Asset_MessageInfo = "ScriptableObject/Performance/FluxFiles/MessageInfo/MessageInfo_001.asset";

    /// <summary>
    /// Templates for the attribute- and emotion-specific sequence prefabs: {0} is the attribute
    /// key, {1:00} the emotion id padded to two digits and {2} the numeric result type. FromNext
    /// formats the same text inline.
    /// </summary>
    public const string Path_Battle_EnmChr02_Etude_Base = "Prefab/3D/EtudeMain/Sequence/{0}/Battle_EnmChr02_Etude_{0}{1:00}_{2}.prefab";

    public const string Path_Battle_MyChr01_Etude_Base = "Prefab/3D/EtudeMain/Sequence/{0}/Battle_MyChr01_Etude_{0}{1:00}_{2}.prefab";

    public const string SeEtude03 = "se_Etude03";

    public const string SeEtude05 = "se_Etude05";

    public const string SeEtude18 = "se_Etude18";

    public const string BgmEtude02 = "bgm_Etude02";

    /// <summary>
    /// Component added in onAwake that runs the battle; Init feeds it through OnInit and
    /// UpdateStart calls OnStart.
    /// </summary>
    private EtudeMainManager m_etudeMainManager;

    /// <summary>
    /// Empty root object for the battle sequence, created in onAwake and handed to both the manager
    /// and the flux parameters as m_etudeSequence.
    /// </summary>
    private GameObject m_etudeMainSequence;

    /// <summary>
    /// Digest data from the previous screen, set by FromNext from the digestInfo argument. Later
    /// steps read it throughout, and Init also writes eventPointGet back into its EventInfo.
    /// </summary>
    private DigestData.Info m_digestDataInfo;

    /// <summary>
    /// Guest player info from the guestPlayerInfo argument; its cardId supplies the guest
    /// character, icons, card detail and adlib skill.
    /// </summary>
    private DigestData.GuestInfo m_digestDataGuestInfo;

    /// <summary>
    /// Reads the start API response from the data store on each access, so every use sees the
    /// store's current value.
    /// </summary>
    private Root EtudeStart => ApiCommManager.Instance.DataStoreReader.EtudeStart;

    /// <summary>
    /// Per-entry state computed in FromNext and extended in DownloadResource. It does not exist
    /// until FromNext runs, so every later method depends on that call coming first.
    /// </summary>
    private InnerAppSceneEtudeMain m_innerAppSceneEtudeMain;

    /// <summary>
    /// Lists the 13 text categories the scene needs, which Init loads and UnloadResource unloads.
    /// </summary>
    public AppSceneEtudeMain()
    {
        stringIdList = new FixedStringAppCategory.ID[13]
{
    FixedStringAppCategory.ID.Friend,
    FixedStringAppCategory.ID.DigestMain,
    FixedStringAppCategory.ID.D_AdlibSkill,
    FixedStringAppCategory.ID.D_AdlibSkill_Text,
    FixedStringAppCategory.ID.D_LinkSkili,
    FixedStringAppCategory.ID.D_LinkSkill_Text,
    FixedStringAppCategory.ID.D_Error,
    FixedStringAppCategory.ID.Event,
    FixedStringAppCategory.ID.D_EventPointName,
    FixedStringAppCategory.ID.D_RivalText,
    FixedStringAppCategory.ID.D_Rival,
    FixedStringAppCategory.ID.EtudeMain,
    FixedStringAppCategory.ID.D_Emotion
};
    }

    /// <summary>
    /// Adds the manager component to the scene object and creates the sequence root. The root is
    /// attached to TagName, the same tag UnloadResource releases.
    /// </summary>
    protected override void onAwake()
    {
        m_etudeMainManager = base.gameObject.AddComponent<EtudeMainManager>();
        m_etudeMainSequence = new GameObject("EtudeMainSequence");
        AppTagManager.Attach(m_etudeMainSequence, TagName);
    }

    /// <summary>
    /// 前の画面から遷移してきたとき
    /// </summary>
    public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
    {
        // With null args neither field is assigned here, yet the code below dereferences
        // m_digestDataInfo and m_digestDataGuestInfo. Both keys must therefore have been supplied
        // on this call or an earlier one.
        if (args != null)
        {
            // The Keys and Values of a Dictionary enumerate in matching order, so index i in both
            // lists refers to the same entry.
            var listKey = new List<string>(args.Keys);
            var listVal = new List<object>(args.Values);

            int count = listKey.Count;
            for (int i = 0; i < count; i++)
            {
                // Unknown keys are ignored; a value of the wrong type for either known key makes
                // the cast throw InvalidCastException.
                switch (listKey[i])
                {
                    case "guestPlayerInfo":
                        m_digestDataGuestInfo = (DigestData.GuestInfo)listVal[i];
                        break;
                    case "digestInfo":
                        m_digestDataInfo = (DigestData.Info)listVal[i];
                        break;
                }

            }

        }
        // A fresh holder is created on each entry, so nothing computed for a previous battle
        // carries over.
        m_innerAppSceneEtudeMain = new InnerAppSceneEtudeMain();
        m_innerAppSceneEtudeMain.m_selectedBoostNo = m_digestDataInfo.PlayInfo.SelectedBoostNo;
        m_innerAppSceneEtudeMain.m_selectedDeckNo = m_digestDataInfo.PlayInfo.SelectedDeckNo;
        // The selected deck and boost numbers index the deck array and then that deck's
        // satisfyPoint array, e.g. deck 2 and boost 1 read DeckInfo[2].satisfyPoint[1]. The same
        // two indices are used for DeckPoint below.
        long longDeckPoint = m_digestDataInfo.DeckInfo[m_innerAppSceneEtudeMain.m_selectedDeckNo].satisfyPoint[m_innerAppSceneEtudeMain.m_selectedBoostNo];
        InnerAppSceneEtudeMain innerAppSceneEtudeMain = m_innerAppSceneEtudeMain;
        // The stored point goes through ProtectionSorceryDouble and Summon to produce the score as
        // a double. long.Parse then accepts only the text of a whole number that fits a long, so
        // the score must come back integral.
        ProtectionSorceryDouble protectionSorceryDouble = new ProtectionSorceryDouble(longDeckPoint);
        double doubleResult = protectionSorceryDouble.Summon();
        innerAppSceneEtudeMain.m_scoreGet = long.Parse(doubleResult.ToString());
        // Collects the master emotions whose attr_type matches the digest's attribute type; one of
        // them is picked at random below.
        List<MEtudeEmotionObject> emotionList = new List<MEtudeEmotionObject>();
        int emoNum = SysMaster.Instance.m_etude_emotion.Length;
        for (int i = 0; i < emoNum; i++)
        {
            MEtudeEmotionObject tmp = SysMaster.Instance.m_etude_emotion[i];
            if (tmp.attr_type == m_digestDataInfo.BasicInfo.attrType)
            {
                emotionList.Add(tmp);
            }
        }
        // Random.Range with int bounds excludes the upper bound, so with 4 matches the index is 0
        // to 3. With no matches it returns 0 and the indexing throws, so the master must hold at
        // least one emotion for each attribute in use.
        int emotionIndex = UnityEngine.Random.Range(0, emotionList.Count);
        m_innerAppSceneEtudeMain.m_emotionObject = emotionList[emotionIndex];
        // Defaults to a loss for the player and a win for the rival; the checks below override
        // both when the score reaches a threshold.
        m_innerAppSceneEtudeMain.m_resultType = EtudeMainFlux.ResultType.Lose;
        m_innerAppSceneEtudeMain.m_resultTypeEnm = EtudeMainFlux.ResultType.Win;
        // The thresholds are checked from the highest down. With need 1000 and max 3000, a score
        // of 3000 gives GreatWin, 2000 gives Win and 999 keeps Lose. In both win cases the rival's
        // result becomes Lose.
        if (m_innerAppSceneEtudeMain.m_scoreGet >= m_digestDataInfo.Etude.Point.max)
        {
            m_innerAppSceneEtudeMain.m_resultType = EtudeMainFlux.ResultType.GreatWin;
            m_innerAppSceneEtudeMain.m_resultTypeEnm = EtudeMainFlux.ResultType.Lose;
        }
        else if (m_innerAppSceneEtudeMain.m_scoreGet >= m_digestDataInfo.Etude.Point.need)
        {
            m_innerAppSceneEtudeMain.m_resultType = EtudeMainFlux.ResultType.Win;
            m_innerAppSceneEtudeMain.m_resultTypeEnm = EtudeMainFlux.ResultType.Lose;
        }
        string attrKey = string.Empty;
        // Maps the attribute type to the folder and name key of the sequence prefabs: 2 gives Ac,
        // 3 gives Sr, and 1 or any other value falls back to Co.
        switch (m_digestDataInfo.BasicInfo.attrType)
        {
            case 1:
            default:
                attrKey = "Co";
                break;
            case 2:
                attrKey = "Ac";
                break;
            case 3:
                attrKey = "Sr";
                break;
        }
        // Builds the rival and player sequence paths from the chosen emotion, each ending in the
        // number of its own result type. For attribute 2 and emotion 7 the rival path is
        // Prefab/3D/EtudeMain/Sequence/Ac/Battle_EnmChr02_Etude_Ac07_ followed by the rival result
        // number and .prefab.
        m_innerAppSceneEtudeMain.m_battleEnmChr02Etude = string.Format("Prefab/3D/EtudeMain/Sequence/{0}/Battle_EnmChr02_Etude_{0}{1:00}_{2}.prefab", attrKey, emotionList[emotionIndex].etude_emotion_id, (int)m_innerAppSceneEtudeMain.m_resultTypeEnm);
        m_innerAppSceneEtudeMain.m_battleMyChr01Etude = string.Format("Prefab/3D/EtudeMain/Sequence/{0}/Battle_MyChr01_Etude_{0}{1:00}_{2}.prefab", attrKey, emotionList[emotionIndex].etude_emotion_id, (int)m_innerAppSceneEtudeMain.m_resultType);
        App.Log(m_innerAppSceneEtudeMain.m_battleEnmChr02Etude);
        App.Log(m_innerAppSceneEtudeMain.m_battleMyChr01Etude);
        // Sets the adlib mode: both flags give Set, only the lead flag gives Lead, only the guest
        // flag gives Guest, and neither leaves None.
        m_innerAppSceneEtudeMain.m_adlibSkill = EtudeMainFlux.AdlibSkill.None;
        if (m_digestDataInfo.Etude.EventInfo.adlibLead && m_digestDataInfo.Etude.EventInfo.adlibGuest)
        {
            m_innerAppSceneEtudeMain.m_adlibSkill = EtudeMainFlux.AdlibSkill.Set;
        }
        else if (m_digestDataInfo.Etude.EventInfo.adlibLead)
        {
            m_innerAppSceneEtudeMain.m_adlibSkill = EtudeMainFlux.AdlibSkill.Lead;
        }
        else if (m_digestDataInfo.Etude.EventInfo.adlibGuest)
        {
            m_innerAppSceneEtudeMain.m_adlibSkill = EtudeMainFlux.AdlibSkill.Guest;
        }
        // These log lines run their own Summon calls, separate from the ones that set the fields
        // below.
        App.Log("addPointLead  => " + new ProtectionSorceryDouble(m_digestDataInfo.Etude.DeckPoint[m_innerAppSceneEtudeMain.m_selectedDeckNo].addPointLead[m_innerAppSceneEtudeMain.m_selectedBoostNo]).Summon());
        App.Log("addPointGuest => " + new ProtectionSorceryDouble(m_digestDataInfo.Etude.DeckPoint[m_innerAppSceneEtudeMain.m_selectedDeckNo].addPointGuest[m_innerAppSceneEtudeMain.m_selectedBoostNo]).Summon());
        // The explicit cast truncates the summoned double toward zero, e.g. 12.9 becomes 12.
        m_innerAppSceneEtudeMain.m_addPointLead = (long)new ProtectionSorceryDouble(m_digestDataInfo.Etude.DeckPoint[m_innerAppSceneEtudeMain.m_selectedDeckNo].addPointLead[m_innerAppSceneEtudeMain.m_selectedBoostNo]).Summon();
        m_innerAppSceneEtudeMain.m_addPointGuest = (long)new ProtectionSorceryDouble(m_digestDataInfo.Etude.DeckPoint[m_innerAppSceneEtudeMain.m_selectedDeckNo].addPointGuest[m_innerAppSceneEtudeMain.m_selectedBoostNo]).Summon();
        // Each of the five deck slots of the selected deck holds a card number, which is resolved
        // to the user's card object; slot 1 is stored as the lead card.
        m_innerAppSceneEtudeMain.m_cardObject01 = SysUser.GetCardObject(m_digestDataInfo.DeckInfo[m_innerAppSceneEtudeMain.m_selectedDeckNo].deckInfo.card_no_1.Value);
        m_innerAppSceneEtudeMain.m_cardObject02 = SysUser.GetCardObject(m_digestDataInfo.DeckInfo[m_innerAppSceneEtudeMain.m_selectedDeckNo].deckInfo.card_no_2.Value);
        m_innerAppSceneEtudeMain.m_cardObject03 = SysUser.GetCardObject(m_digestDataInfo.DeckInfo[m_innerAppSceneEtudeMain.m_selectedDeckNo].deckInfo.card_no_3.Value);
        m_innerAppSceneEtudeMain.m_cardObject04 = SysUser.GetCardObject(m_digestDataInfo.DeckInfo[m_innerAppSceneEtudeMain.m_selectedDeckNo].deckInfo.card_no_4.Value);
        m_innerAppSceneEtudeMain.m_cardObject05 = SysUser.GetCardObject(m_digestDataInfo.DeckInfo[m_innerAppSceneEtudeMain.m_selectedDeckNo].deckInfo.card_no_5.Value);
        // Each user card's card_id is looked up in the master to get its character id. The guest's
        // id comes from the guest card, and the rival leader's from its resource string.
        int charaId = SysMaster.GetCardObject(m_innerAppSceneEtudeMain.m_cardObject01.card_id).chara_id;
        int charaId2 = SysMaster.GetCardObject(m_innerAppSceneEtudeMain.m_cardObject02.card_id).chara_id;
        int charaId3 = SysMaster.GetCardObject(m_innerAppSceneEtudeMain.m_cardObject03.card_id).chara_id;
        int charaId4 = SysMaster.GetCardObject(m_innerAppSceneEtudeMain.m_cardObject04.card_id).chara_id;
        int charaId5 = SysMaster.GetCardObject(m_innerAppSceneEtudeMain.m_cardObject05.card_id).chara_id;
        int charaId6 = SysMaster.GetCardObject(m_digestDataGuestInfo.cardId).chara_id;
        // The rival leader resource is split on underscores and its first part parsed as the
        // character id, e.g. 12_3 gives 12; a non-numeric first part makes int.Parse throw.
        string[] rivalLeaderParts = m_digestDataInfo.Etude.BasicInfo.rivalLeader.Split('_');
        int charaId7 = int.Parse(rivalLeaderParts[0]);
        // Character slots come in a fixed order: 0 is the lead card, 1 the rival leader, 2 the
        // guest, and 3 to 5 the second to fourth deck cards. DownloadResource and the flux index
        // into this array, and voice entries use charaNumber - 1.
        m_innerAppSceneEtudeMain.m_chrIds = new int[6]
        {
            charaId,
             charaId7,
            charaId6,
            charaId2,
            charaId3,
            charaId4
        };
        // Builds six card and character pairs for link skills: the five deck cards in slot order,
        // then the guest. Every InnerEtudeLinkSkill built in Init shares this one list.
        m_innerAppSceneEtudeMain.m_linkSkillChrIds = new List<EtudeLinkSkill.InnerEtudeLinkSkill.IdList>();
        EtudeLinkSkill.InnerEtudeLinkSkill.IdList idList = new EtudeLinkSkill.InnerEtudeLinkSkill.IdList();
        idList.cardId = m_innerAppSceneEtudeMain.m_cardObject01.card_id;
        idList.charId = charaId;
        m_innerAppSceneEtudeMain.m_linkSkillChrIds.Add(idList);
        idList = new EtudeLinkSkill.InnerEtudeLinkSkill.IdList();
        idList.cardId = m_innerAppSceneEtudeMain.m_cardObject02.card_id;
        idList.charId = charaId2;
        m_innerAppSceneEtudeMain.m_linkSkillChrIds.Add(idList);
        idList = new EtudeLinkSkill.InnerEtudeLinkSkill.IdList();
        idList.cardId = m_innerAppSceneEtudeMain.m_cardObject03.card_id;
        idList.charId = charaId3;
        m_innerAppSceneEtudeMain.m_linkSkillChrIds.Add(idList);
        idList = new EtudeLinkSkill.InnerEtudeLinkSkill.IdList();
        idList.cardId = m_innerAppSceneEtudeMain.m_cardObject04.card_id;
        idList.charId = charaId4;
        m_innerAppSceneEtudeMain.m_linkSkillChrIds.Add(idList);
        idList = new EtudeLinkSkill.InnerEtudeLinkSkill.IdList();
        idList.cardId = m_innerAppSceneEtudeMain.m_cardObject05.card_id;
        idList.charId = charaId5;
        m_innerAppSceneEtudeMain.m_linkSkillChrIds.Add(idList);
        idList = new EtudeLinkSkill.InnerEtudeLinkSkill.IdList();
        idList.cardId = m_digestDataGuestInfo.cardId;
        idList.charId = charaId6;
        m_innerAppSceneEtudeMain.m_linkSkillChrIds.Add(idList);
        // The chance manager is keyed by the event of the digest's program and gets the scene tag;
        // DownloadResource, Init and UnloadResource each call into it.
        Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject eventObject = SysMaster.GetEventObject(m_digestDataInfo.BasicInfo.programId);
        m_innerAppSceneEtudeMain.m_etudeChanceManager = new EtudeChanceManager(eventObject.event_id, TagName);
    }

    /// <summary>
    /// ジャンプで来たとき
    /// </summary>
    public void FromJump(AppScreen.ScreenType screen)
    {
        // Entering by jump is not supported: the assertion fails unconditionally and no battle
        // state is prepared.
        App.Assert(false, "FromJumpが未設定");
    }
    
    /// <summary>
    /// ポップから来たとき
    /// </summary>
    public void FromBack(int enumId)
    {
        // Returning to this scene from a later one is not supported either; the assertion fails
        // unconditionally.
        App.Assert(false, "FromBackが未設定");
    }

    /// <summary>
    /// リソースをロードする
    /// </summary>	
    public IEnumerator DownloadResource()
    {
        // The program's battle table path pads the program id to three digits, e.g. id 7 gives
        // ScriptableObject/EtudeBattle/007.asset.
        string name = string.Format("ScriptableObject/EtudeBattle/{0:000}.asset", m_digestDataInfo.BasicInfo.programId);
        AppResourceManager.Request tableRequest = download(name);
        // Yields one frame at a time until the table arrives, because its contents decide which
        // background and BGM files to request next.
        while (!tableRequest.IsDone)
        {
            yield return null;
        }
        // If the request fails, the background path and cue sheet fields stay null and the scene
        // goes on with the remaining downloads.
        if (!tableRequest.IsError)
        {
            EtudeDataSet etudeDataSet = AppResourceManager.Load<EtudeDataSet>(name, TagName);
            int etudeBgDataCount = etudeDataSet.etudeBgData.Count;
            for (int j = 0; j < etudeBgDataCount; j++)
            {
                // Every entry keyed Bg is requested, and the last one found is the path kept for
                // Init.
                if (etudeDataSet.etudeBgData[j].mKey == "Bg")
                {
                    m_innerAppSceneEtudeMain.m_bgPath = etudeDataSet.etudeBgData[j].mPath;
                    download(m_innerAppSceneEtudeMain.m_bgPath);
                }
            }
            int etudeBgmDataCount = etudeDataSet.etudeBgmData.Count;
            App.Log("m_etudeBgmDataCount is " + etudeBgmDataCount);
            for (int i = 0; i < etudeBgmDataCount; i++)
            {
                // For the inGameBgm entry, the cue sheet name, the cue sheet path and the cue name
                // are stored for Init. The path is mType, a slash and the sheet name, so type A
                // and sheet B give A/B, requested as Sound/A/B.acb. The .awb is added only for
                // streaming entries.
                if (etudeDataSet.etudeBgmData[i].mKey == "inGameBgm")
                {
                    m_innerAppSceneEtudeMain.m_cueSheet = etudeDataSet.etudeBgmData[i].mCueSheet;
                    m_innerAppSceneEtudeMain.m_cueSheetPath = etudeDataSet.etudeBgmData[i].mType + "/" + etudeDataSet.etudeBgmData[i].mCueSheet;
                    m_innerAppSceneEtudeMain.m_cueName = etudeDataSet.etudeBgmData[i].mCueName;
                    App.Log(m_innerAppSceneEtudeMain.m_cueSheetPath);
                    download("Sound/" + m_innerAppSceneEtudeMain.m_cueSheetPath + ".acb");
                    if (etudeDataSet.etudeBgmData[i].mStreaming)
                    {
                        download("Sound/" + m_innerAppSceneEtudeMain.m_cueSheetPath + ".awb");
                    }
                }
            }
        }
        // The emotion icon table is awaited the same way because each of its entries names a
        // further file to request; Init later loads this same asset for the flux.
        AppResourceManager.Request iconRequest = download("ScriptableObject/Performance/FluxFiles/EmoIcon/EmoIcon_001.asset");
        while (!iconRequest.IsDone)
        {
            yield return null;
        }
        if (!iconRequest.IsError)
        {
            FluxEmoIconScriptableObject fluxEmoIconScriptableObject = AppResourceManager.Load<FluxEmoIconScriptableObject>("ScriptableObject/Performance/FluxFiles/EmoIcon/EmoIcon_001.asset", TagName);
            int emoIconCount = fluxEmoIconScriptableObject.dataList.Length;
            for (int n = 0; n < emoIconCount; n++)
            {
                download(fluxEmoIconScriptableObject.dataList[n].filePath);
            }
        }
        // The voice table is awaited next; its entries need m_chrIds from FromNext to name
        // per-character cue sheets.
        AppResourceManager.Request voiceRequest = download("ScriptableObject/Performance/FluxFiles/CRI/Voice/Voice_001.asset");
        while (!voiceRequest.IsDone)
        {
            yield return null;
        }
        if (!voiceRequest.IsError)
        {
            FluxVoiceScriptableObject fluxVoiceScriptableObject = AppResourceManager.Load<FluxVoiceScriptableObject>("ScriptableObject/Performance/FluxFiles/CRI/Voice/Voice_001.asset", TagName);
            int voiceCount = fluxVoiceScriptableObject.dataList.Length;
            for (int voiceIndex = 0; voiceIndex < voiceCount; voiceIndex++)
            {
                // charaNumber is one-based into m_chrIds, so 1 is the lead and 2 the rival leader;
                // a value outside 1 to 6 throws IndexOutOfRangeException.
                int charaId = m_innerAppSceneEtudeMain.m_chrIds[fluxVoiceScriptableObject.dataList[voiceIndex].charaNumber - 1];
                // The entry's cueSheet is a format string whose {0} receives the character id; the
                // .awb is added only for streaming entries.
                download("Sound/" + string.Format(fluxVoiceScriptableObject.dataList[voiceIndex].cueSheet, charaId) + ".acb");
                if (fluxVoiceScriptableObject.dataList[voiceIndex].streaming)
                {
                    download("Sound/" + string.Format(fluxVoiceScriptableObject.dataList[voiceIndex].cueSheet, charaId) + ".awb");
                }
            }
        }
        // Each message info entry names a file to request. The table itself is also in the final
        // path list and is loaded again in Init.
        AppResourceManager.Request messageInfoRequest = download("ScriptableObject/Performance/FluxFiles/MessageInfo/MessageInfo_001.asset");
        while (!messageInfoRequest.IsDone)
        {
            yield return null;
        }
        if (!messageInfoRequest.IsError)
        {
            FluxMessageInfoScriptableObject fluxMessageInfoScriptableObject = AppResourceManager.Load<FluxMessageInfoScriptableObject>("ScriptableObject/Performance/FluxFiles/MessageInfo/MessageInfo_001.asset", TagName);
            int messageInfoCount = fluxMessageInfoScriptableObject.dataList.Length;
            for (int messageInfoIndex = 0; messageInfoIndex < messageInfoCount; messageInfoIndex++)
            {
                download(fluxMessageInfoScriptableObject.dataList[messageInfoIndex].filePath);
            }
        }
        // Effect sound cue sheets are requested as .acb always and as .awb only when streaming,
        // the same rule as for BGM and voice.
        AppResourceManager.Request soundRequest = download("ScriptableObject/EtudeBattle/Se.asset");
        while (!soundRequest.IsDone)
        {
            yield return null;
        }
        if (!soundRequest.IsError)
        {
            FluxSoundScriptableObject fluxSoundScriptableObject = AppResourceManager.Load<FluxSoundScriptableObject>("ScriptableObject/EtudeBattle/Se.asset", TagName);
            int seCount = fluxSoundScriptableObject.dataList.Length;
            for (int seIndex = 0; seIndex < seCount; seIndex++)
            {
                download("Sound/" + fluxSoundScriptableObject.dataList[seIndex].cueSheet + ".acb");
                if (fluxSoundScriptableObject.dataList[seIndex].streaming)
                {
                    download("Sound/" + fluxSoundScriptableObject.dataList[seIndex].cueSheet + ".awb");
                }
            }
        }
        // Small character models for the five deck cards and the guest, then the rival leader and
        // five rival mobs; these requests are started but not awaited.
        download(SysPath.GetSdChr(m_innerAppSceneEtudeMain.m_cardObject01.card_id));
        download(SysPath.GetSdChr(m_innerAppSceneEtudeMain.m_cardObject02.card_id));
        download(SysPath.GetSdChr(m_innerAppSceneEtudeMain.m_cardObject03.card_id));
        download(SysPath.GetSdChr(m_innerAppSceneEtudeMain.m_cardObject04.card_id));
        download(SysPath.GetSdChr(m_innerAppSceneEtudeMain.m_cardObject05.card_id));
        download(SysPath.GetSdChr(m_digestDataGuestInfo.cardId));
        download(SysPath.GetEtudeRivalSD(m_digestDataInfo.Etude.BasicInfo.rivalLeader));
        download(SysPath.GetEtudeRivalSD(m_digestDataInfo.Etude.BasicInfo.rivalMob1));
        download(SysPath.GetEtudeRivalSD(m_digestDataInfo.Etude.BasicInfo.rivalMob2));
        download(SysPath.GetEtudeRivalSD(m_digestDataInfo.Etude.BasicInfo.rivalMob3));
        download(SysPath.GetEtudeRivalSD(m_digestDataInfo.Etude.BasicInfo.rivalMob4));
        download(SysPath.GetEtudeRivalSD(m_digestDataInfo.Etude.BasicInfo.rivalMob5));
        // Card icons for the same six player-side cards.
        download(SysPath.GetCardIcon(m_innerAppSceneEtudeMain.m_cardObject01.card_id));
        download(SysPath.GetCardIcon(m_innerAppSceneEtudeMain.m_cardObject02.card_id));
        download(SysPath.GetCardIcon(m_innerAppSceneEtudeMain.m_cardObject03.card_id));
        download(SysPath.GetCardIcon(m_innerAppSceneEtudeMain.m_cardObject04.card_id));
        download(SysPath.GetCardIcon(m_innerAppSceneEtudeMain.m_cardObject05.card_id));
        download(SysPath.GetCardIcon(m_digestDataGuestInfo.cardId));
        // Card detail assets are requested only for the guest card.
        SysDownload.DialogCardDetail(new List<int>
        {
            m_digestDataGuestInfo.cardId
        }, TagName);
        // Large card images are requested only for the lead and guest cards, plus the rival
        // leader's.
        download(SysPath.GetCard20(m_innerAppSceneEtudeMain.m_cardObject01.card_id));
        download(SysPath.GetCard20(m_digestDataGuestInfo.cardId));
        download(SysPath.GetEtudeRival20(m_digestDataInfo.Etude.BasicInfo.rivalLeader));
        // First-clear rewards exist only when the start response carries them. Otherwise
        // m_getFirstItemList stays null and Init passes null to the manager.
        if (EtudeStart.body.etude_first_clear != null)
        {
            int itemNum = EtudeStart.body.etude_first_clear.item_event_info.Length;
            m_innerAppSceneEtudeMain.m_getFirstItemList = new EtudeMainManager.InnerEtudeMainManager.ItemInfo[itemNum];
            for (int i = 0; i < itemNum; i++)
            {
                EtudeMainManager.InnerEtudeMainManager.ItemInfo itemInfo = new EtudeMainManager.InnerEtudeMainManager.ItemInfo();
                itemInfo.itemType = EtudeStart.body.etude_first_clear.item_event_info[i].type;
                itemInfo.num = EtudeStart.body.etude_first_clear.item_event_info[i].num;
                itemInfo.id = EtudeStart.body.etude_first_clear.item_event_info[i].option_id;
                // Each reward's icon path is derived from its item type and option id.
                download(SysPath.GetIcon(itemInfo.itemType, itemInfo.id));
                m_innerAppSceneEtudeMain.m_getFirstItemList[i] = itemInfo;
            }
        }
        // Both the achievement object and its item list must be present before reward assets are
        // requested.
        if (EtudeStart.body.event_point_achievement != null && EtudeStart.body.event_point_achievement.item_event_info != null)
        {
            SysDownload.CreateGetRewardEventPt(EtudeStart.body.event_point_achievement.item_event_info, TagName);
        }
        // A fixed asset list sent as one batch. Besides the constants, it holds the two sequence
        // paths built in FromNext and the shared etude SE and BGM cue sheet files.
        string[] paths = new string[101]
        {
            "Prefab/UI/EtudeMain/EtudeMain.prefab",
    "Prefab/UI/EtudeMain/EtudeMain_Result.prefab",
    "Prefab/UI/EtudeMain/EtudeMain_Bonus02.prefab",
    "Prefab/UI/EtudeMain/EtudeMain_Bonus03.prefab",
    "Prefab/UI/EtudeMain/EtudeMain_Bonus05.prefab",
    "Prefab/UI/EtudeMain/EtudeMain_Bonus06.prefab",
    "Prefab/UI/EtudeMain/EtudeMain_Bonus07.prefab",
    "Prefab/UI/EtudeMain/EtudeMain_BonusMax.prefab",
    "prefab/UI/EtudeMain/EtudeMain_TapArea.prefab",
    "prefab/UI/Dialog/TouchScreen.prefab",
    "ScriptableObject/Skill/SkillLink.asset",
    "ScriptableObject/Skill/SkillAdlib.asset",
    "Prefab/UI/EtudeMain/EtudeMain_LinkSkill_Title.prefab",
    "Prefab/UI/EtudeMain/EtudeMain_LinkSkill.prefab",
    "Prefab/UI/EtudeMain/EtudeMain_ChanceCutin.prefab",
    "Prefab/3D/EtudeMain/All/All.prefab",
    "Prefab/3D/EtudeMain/Eff/Eff_ChrPassive.prefab",
    "Prefab/3D/EtudeMain/Eff/Eff_ChrActive.prefab",
    "Prefab/3D/EtudeMain/Eff/Eff_Heart.prefab",
    "Prefab/3D/EtudeMain/RenderTex/UIRoot_RenderTex.prefab",
    "Prefab/3D/EtudeMain/RenderTex/Etude_SpotLight.prefab",
    "Prefab/3D/ShowMain/SdChr/SdChr01.prefab",
    "Prefab/3D/ShowMain/SdChr/SdChr02.prefab",
    "Prefab/3D/ShowMain/SdChr/SdChr03.prefab",
    "Prefab/UI/EtudeMain/EtudeMain_Mob.prefab",
    "Prefab/UI/EtudeMain/EtudeMain_Start.prefab",
    "Prefab/UI/EtudeMain/EtudeMain_Turn.prefab",
    "Prefab/UI/EtudeMain/EtudeMain_AdlibSkill_Guest.prefab",
    "Prefab/UI/EtudeMain/EtudeMain_AdlibSkill_Lead.prefab",
    "Prefab/UI/EtudeMain/EtudeMain_AdlibSkill_Set.prefab",
    "Prefab/UI/EtudeMain/EtudeMain_Lose.prefab",
    "Prefab/UI/EtudeMain/EtudeMain_Win.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_000_Wait.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_000_Wait.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_000_Wait.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_010_AllIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_010_AllIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_010_AllIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_010_AllIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr21_010_AllIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr31_010_AllIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr41_010_AllIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr03_010_AllIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_010_AllIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_020_EnmIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_020_EnmIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_020_EnmIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_020_EnmIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_020_EnmIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr12_020_EnmIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr22_020_EnmIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr32_020_EnmIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr42_020_EnmIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr52_020_EnmIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_021_EnmEtude.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_022_EnmOut.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_022_EnmOut.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_022_EnmOut.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_022_EnmOut.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr12_022_EnmOut.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_030_MyIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_030_MyIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_030_MyIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_030_MyIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr21_030_MyIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr31_030_MyIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr41_030_MyIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr03_030_MyIn.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_CutIn_031_MyWait_Lead.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_CutIn_031_MyWait_Set.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_CutIn_031_MyWait_Guest.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_031_MyEtude.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_032_MyOut.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_032_MyOut.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_032_MyOut.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_032_MyOut.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_040_EnmReact.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_050_Win01.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_050_Win01.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_050_Win01.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_050_Win01.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr21_050_Win01.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_050_Win01.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_051_Win02.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_052_Win03.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_Cam_060_Lose.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_AnnUi_060_Lose.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr01_060_Lose.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_MyChr11_060_Lose.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr02_060_Lose.prefab",
    "Prefab/3D/EtudeMain/Sequence/Common/Battle_EnmChr12_060_Lose.prefab",
    "ScriptableObject/EtudeBattle/InGameMessage.asset",
    "ScriptableObject/EtudeBattle/WinMessage.asset",
    "ScriptableObject/Performance/FluxFiles/MessageInfo/MessageInfo_001.asset",
    m_innerAppSceneEtudeMain.m_battleEnmChr02Etude,
    m_innerAppSceneEtudeMain.m_battleMyChr01Etude,
    "prefab/UI/Friend/DialogContM_ConfirmFriend.prefab",
    SysSound.GetEtudeSe().cueSheetAcbDownloadPath,
    SysSound.GetEtudeSe().cueSheetAwbDownloadPath,
    SysSound.GetEtudeBGm().cueSheetAcbDownloadPath,
    SysSound.GetEtudeBGm().cueSheetAwbDownloadPath
        };
        // Sends the whole list in one call under the scene tag, then starts the chance manager's
        // own downloads.
        SysDownload.Download(paths, TagName);
        m_innerAppSceneEtudeMain.m_etudeChanceManager.Download();
        // A final single-frame yield once all requests are issued.
        yield return null;
    }

    /// <summary>
    /// Every request from this scene goes through here so it carries TagName. The returned request
    /// is polled with IsDone and IsError wherever a table must be read before further requests.
    /// </summary>
    private AppResourceManager.Request download(string path, Action<string> action_ = null)
    {
        return AppResourceManager.Download(path, TagName, action_);
    }

    /// <summary>
    /// リソースをアンロードする
    /// </summary>
    public void UnloadResource()
    {
        // Reverses the AppIdleTimerDisabled.On call made in Init.
        AppIdleTimerDisabled.Off();
        if (MonoSingleton<FluxManager>.Instance != null)
        {
            // FluxManager is destroyed only when an instance exists.
            MonoSingleton<FluxManager>.Instance.Destroy();
        }
        // Removes the two cue sheets Init registered: the program BGM, by the name read in
        // DownloadResource, and the shared etude SE.
        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(m_innerAppSceneEtudeMain.m_cueSheet);
        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(SysSound.GetEtudeSe().cueSheetName);
        // Unloads the same categories Init loaded, then lets the chance manager unload before the
        // tag is released.
        SysString.UnloadCategory(stringIdList);
        m_innerAppSceneEtudeMain.m_etudeChanceManager.UnLoad();
        // Releases everything registered under TagName after the other unload steps that still
        // refer to scene data.
        AppTagManager.ReleaseTags(TagName);
    }

    public IEnumerator Init()
    {
        // Paired with the Off call in UnloadResource.
        AppIdleTimerDisabled.On();
        // Registers the shared etude SE and the program BGM cue sheet read in DownloadResource;
        // both handles are passed on to the manager, and the SE handle also to the main and result
        // views.
        AppCueSheet appCueSheetSe = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(SysSound.GetEtudeSe().cueSheetName, false, SysSound.GetEtudeSe().cueSheetPath);
        AppCueSheet appCueSheetEtudeMain = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(m_innerAppSceneEtudeMain.m_cueSheet, false, m_innerAppSceneEtudeMain.m_cueSheetPath);
        int stringIdCount = stringIdList.Length;
        // Categories load one at a time, and each is waited on until IsLoaded reports true before
        // the next starts.
        for (int i = 0; i < stringIdCount; i++)
        {
            FixedStringManager.Instance.LoadCategoryAsync(stringIdList[i]);
            while (!FixedStringManager.Instance.IsLoaded(stringIdList[i]))
            {
                yield return null;
            }
        }
        // Pumps the chance manager's text-loading coroutine inside this one, forwarding each
        // yielded value so nested waits still take effect.
        IEnumerator etudeChanceManagerIe = m_innerAppSceneEtudeMain.m_etudeChanceManager.LoadString();
        while (etudeChanceManagerIe.MoveNext())
        {
            yield return etudeChanceManagerIe.Current;
        }
        // The rival name is looked up in the D_Rival category loaded above, by the event's rival
        // name id.
        Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject eventObject = SysMaster.GetEventObject(m_digestDataInfo.BasicInfo.programId);
        string rivalName = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Rival, eventObject.rival_name_id.Value);
        // Unit name by a fixed id in the Cmn category; the same string goes to both the main view
        // and the flux as m_mankaiName.
        string unitName = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 5676);
        // Gauge state for the main view: the precomputed score against the program's max and clear
        // thresholds.
        EtudeMain.InnerEtudeMain etudeMain = new EtudeMain.InnerEtudeMain();
        etudeMain.m_gauge = m_innerAppSceneEtudeMain.m_scoreGet;
        etudeMain.m_gaugeMaxPoint = m_digestDataInfo.Etude.Point.max;
        etudeMain.m_needClearPoint = m_digestDataInfo.Etude.Point.need;
        // The step index is the number of over act thresholds, and the list itself also goes along
        // for the gauge.
        etudeMain.m_stepIndex = EtudeStart.body.over_act_list.Length;
        etudeMain.m_overActList = EtudeStart.body.over_act_list;
        etudeMain.m_mankaiName = unitName;
        etudeMain.m_rivalName = rivalName;
        etudeMain.m_appCueSheetSe = appCueSheetSe;
        // The manager parameters gather the program, event, guest, background, BGM and first-clear
        // data collected so far, plus the sequence root from onAwake.
        EtudeMainManager.InnerEtudeMainManager innerEtudeMainManager = new EtudeMainManager.InnerEtudeMainManager();
        innerEtudeMainManager.m_programId = m_digestDataInfo.BasicInfo.programId;
        innerEtudeMainManager.m_eventReward = EtudeStart.body.event_point_achievement;
        innerEtudeMainManager.m_eventPointNameId = m_digestDataInfo.EventInfo.event_point_name_id;
        innerEtudeMainManager.m_unitNameId = m_digestDataInfo.EventInfo.unit_name_id;
        innerEtudeMainManager.m_guestInfo = m_digestDataGuestInfo;
        // The tipping flag is true only for a value of exactly 1; it decides below whether the
        // etude BGM cue sheet is also registered, as m_appCueSheetEtudeChance.
        innerEtudeMainManager.m_tippingFlag = EtudeStart.body.tipping_flag == 1;
        innerEtudeMainManager.m_etudeSequence = m_etudeMainSequence;
        innerEtudeMainManager.m_imgBgpath = m_innerAppSceneEtudeMain.m_bgPath;
        innerEtudeMainManager.m_appCueSheet = appCueSheetEtudeMain;
        innerEtudeMainManager.m_appCueName = m_innerAppSceneEtudeMain.m_cueName;
        innerEtudeMainManager.m_appCueSheetVolume = SysOption.GetOptionVolumeBgm();
        innerEtudeMainManager.m_getFirstItemList = m_innerAppSceneEtudeMain.m_getFirstItemList;
        innerEtudeMainManager.m_appCueSheetSe = appCueSheetSe;
        innerEtudeMainManager.m_etudeChanceManager = m_innerAppSceneEtudeMain.m_etudeChanceManager;
        if (innerEtudeMainManager.m_tippingFlag)
        {
            innerEtudeMainManager.m_appCueSheetEtudeChance = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(SysSound.GetEtudeBGm().cueSheetName, false, SysSound.GetEtudeBGm().cueSheetPath);
        }
        // Event points gained are the current remaining points minus the remaining points stored
        // in the digest, e.g. 800 now and 500 stored give 300. The value is written back into the
        // shared digest data before being copied to the result.
        long eventPointCurrent = SysUser.GetRemainingEventPoint(m_digestDataInfo.EventInfo.eventId);
        m_digestDataInfo.EventInfo.eventPointGet = eventPointCurrent - m_digestDataInfo.Etude.EventInfo.remainingPoint;
        EtudeMainResult.InnerEtudeMainResult etudeMainResult = new EtudeMainResult.InnerEtudeMainResult();
        etudeMainResult.m_getPoint = m_digestDataInfo.EventInfo.eventPointGet;
        etudeMainResult.m_currentPoint = m_digestDataInfo.EventInfo.eventPointBefore;
        etudeMainResult.m_afterPoint = SysUser.GetEventPoint(m_digestDataInfo.EventInfo.eventId);
        etudeMainResult.m_remainingPoint = m_digestDataInfo.Etude.EventInfo.remainingPoint;
        etudeMainResult.m_remainingPointAfter = eventPointCurrent;
        etudeMainResult.m_overActCoefficient = EtudeStart.body.over_act_coefficient;
        EtudeMainResult.InnerEtudeMainResult innerEtudeMainResult = etudeMainResult;
        // A missing boost event point stays null; a present int is widened to long.
        int? boost_event_point = EtudeStart.body.boost_event_point;
        innerEtudeMainResult.m_boostEventPoint = ((!boost_event_point.HasValue) ? null : new long?((long)boost_event_point.Value));
        etudeMainResult.m_unit_name_id = m_digestDataInfo.EventInfo.unit_name_id;
        etudeMainResult.m_appCueSheetSe = appCueSheetSe;
        // The link skill data set is loaded from the batch requested in DownloadResource and
        // shared by every entry below.
        SkillLinkDataSet skillLinkDataSet = AppResourceManager.Load<SkillLinkDataSet>("ScriptableObject/Skill/SkillLink.asset", TagName);
        // One link-skill entry per skill in the selected deck's list; an empty list gives an empty
        // array.
        int linkSkillCount = m_digestDataInfo.DeckInfo[m_innerAppSceneEtudeMain.m_selectedDeckNo].skillLinlList.Count;
        EtudeLinkSkill.InnerEtudeLinkSkill[] linkSkillArray = new EtudeLinkSkill.InnerEtudeLinkSkill[linkSkillCount];
        for (int i = 0; i < linkSkillCount; i++)
        {
            EtudeLinkSkill.InnerEtudeLinkSkill innerEtudeLinkSkill = new EtudeLinkSkill.InnerEtudeLinkSkill();
            innerEtudeLinkSkill.m_skillLinkDataSet = skillLinkDataSet;
            innerEtudeLinkSkill.skillParamator = m_digestDataInfo.DeckInfo[m_innerAppSceneEtudeMain.m_selectedDeckNo].skillLinlList[i];
            // All entries hold the same id list built in FromNext, so a change to that list is
            // seen by every entry.
            innerEtudeLinkSkill.m_idList = m_innerAppSceneEtudeMain.m_linkSkillChrIds;
            innerEtudeLinkSkill.m_attrType = m_digestDataInfo.BasicInfo.attrType;
            linkSkillArray[i] = innerEtudeLinkSkill;
        }
        // The master cards for lead and guest give the adlib skill ids, and the lead's character
        // selects the win message.
        Comm.Core.Api.GenericObjects.Master.MCard.MCardObject leadCardObject = SysMaster.GetCardObject(m_innerAppSceneEtudeMain.m_cardObject01.card_id);
        Comm.Core.Api.GenericObjects.Master.MCard.MCardObject guestCardObject = SysMaster.GetCardObject(m_digestDataGuestInfo.cardId);
        Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject mProgramEtudeObject = SysMaster.GetMProgramEtudeObject(m_digestDataInfo.BasicInfo.programId, m_digestDataInfo.BasicInfo.id);
        string resultMessage = string.Empty;
        // On a loss the message is the rival's defeat line from the program master; on Win or
        // GreatWin it comes from the win message table instead.
        if (m_innerAppSceneEtudeMain.m_resultType == EtudeMainFlux.ResultType.Lose)
        {
            resultMessage = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_RivalText, mProgramEtudeObject.defeat_serif_id.Value);
        }
        else
        {
            EtudeWinMessageDataSet etudeWinMessageDataSet = AppResourceManager.Load<EtudeWinMessageDataSet>("ScriptableObject/EtudeBattle/WinMessage.asset", TagName);
            int count = etudeWinMessageDataSet.etudeWinMessageData.Count;
            for (int k = 0; k < count; k++)
            {
                EtudeWinMessageData etudeWinMessageData = etudeWinMessageDataSet.etudeWinMessageData[k];
                // The scan does not stop at a match, so the last entry for the lead's character
                // wins; with no match the message stays empty.
                if (etudeWinMessageData.chara_id == leadCardObject.chara_id)
                {
                    resultMessage = etudeWinMessageData.winMessage;
                }
            }
        }
        // The flux parameters combine the loaded message, message info and emotion icon assets
        // with the precomputed result, adlib mode, card ids, character slots and sequence paths.
        EtudeMainFlux.InnerEtudeMainFlux innerEtudeMainFlux = new EtudeMainFlux.InnerEtudeMainFlux();
        innerEtudeMainFlux.m_etudeSequence = innerEtudeMainManager.m_etudeSequence;
        innerEtudeMainFlux.m_messageInfoFile = AppResourceManager.Load<FluxMessageInfoScriptableObject>("ScriptableObject/Performance/FluxFiles/MessageInfo/MessageInfo_001.asset", TagName);
        innerEtudeMainFlux.m_messageDataFile = AppResourceManager.Load<FluxMessageDataScriptableObject>("ScriptableObject/EtudeBattle/InGameMessage.asset", TagName);
        innerEtudeMainFlux.m_emoIconFile = AppResourceManager.Load<FluxEmoIconScriptableObject>("ScriptableObject/Performance/FluxFiles/EmoIcon/EmoIcon_001.asset", TagName);
        // The sound and voice tables are passed as paths rather than as loaded objects.
        innerEtudeMainFlux.m_soundFile = "ScriptableObject/EtudeBattle/Se.asset";
        innerEtudeMainFlux.m_voiceFile = "ScriptableObject/Performance/FluxFiles/CRI/Voice/Voice_001.asset";
        innerEtudeMainFlux.m_adlibSkill = m_innerAppSceneEtudeMain.m_adlibSkill;
        innerEtudeMainFlux.m_resultType = m_innerAppSceneEtudeMain.m_resultType;
        // Over act is on when the score reaches the first threshold, e.g. a first threshold of
        // 2500 and a score of 2600; the list must have at least one element.
        innerEtudeMainFlux.m_isOverAct = EtudeStart.body.over_act_list[0] <= m_innerAppSceneEtudeMain.m_scoreGet;
        innerEtudeMainFlux.m_cardIdLead = m_innerAppSceneEtudeMain.m_cardObject01.card_id;
        innerEtudeMainFlux.m_cardIdGuest = m_digestDataGuestInfo.cardId;
        innerEtudeMainFlux.m_AdlibSkillIdLead = leadCardObject.skill_adlib_id;
        innerEtudeMainFlux.m_adlibSkillIdGuest = guestCardObject.skill_adlib_id;
        innerEtudeMainFlux.m_mankaiName = unitName;
        innerEtudeMainFlux.m_rivalName = rivalName;
        innerEtudeMainFlux.m_emotionObject = m_innerAppSceneEtudeMain.m_emotionObject;
        innerEtudeMainFlux.m_resultMessage = resultMessage;
        innerEtudeMainFlux.m_rivalResource = m_digestDataInfo.Etude.BasicInfo.rivalLeader;
        innerEtudeMainFlux.m_battleEnmChr02Etude = m_innerAppSceneEtudeMain.m_battleEnmChr02Etude;
        innerEtudeMainFlux.m_battleMyChr01Etude = m_innerAppSceneEtudeMain.m_battleMyChr01Etude;
        innerEtudeMainFlux.m_chrIds = m_innerAppSceneEtudeMain.m_chrIds;
        innerEtudeMainFlux.m_addPointLead = m_innerAppSceneEtudeMain.m_addPointLead;
        innerEtudeMainFlux.m_addPointGuest = m_innerAppSceneEtudeMain.m_addPointGuest;
        // Scene layout parameters: the selected deck, the guest card, and the rival leader plus
        // five mob resources.
        EtudeMainAll.InnerEtudeMainAll innerEtudeMainAll = new EtudeMainAll.InnerEtudeMainAll();
        // Indexes by PlayInfo.SelectedDeckNo directly, the same number FromNext stored as
        // m_selectedDeckNo.
        innerEtudeMainAll.m_deckInfo = m_digestDataInfo.DeckInfo[m_digestDataInfo.PlayInfo.SelectedDeckNo].deckInfo;
        innerEtudeMainAll.m_guestCardId = m_digestDataGuestInfo.cardId;
        innerEtudeMainAll.m_rivalLead = m_digestDataInfo.Etude.BasicInfo.rivalLeader;
        innerEtudeMainAll.m_rivalMob01 = m_digestDataInfo.Etude.BasicInfo.rivalMob1;
        innerEtudeMainAll.m_rivalMob02 = m_digestDataInfo.Etude.BasicInfo.rivalMob2;
        innerEtudeMainAll.m_rivalMob03 = m_digestDataInfo.Etude.BasicInfo.rivalMob3;
        innerEtudeMainAll.m_rivalMob04 = m_digestDataInfo.Etude.BasicInfo.rivalMob4;
        innerEtudeMainAll.m_rivalMob05 = m_digestDataInfo.Etude.BasicInfo.rivalMob5;
        // Runs the manager's OnInit inside this coroutine, forwarding each yielded value.
        IEnumerator onInitIe = m_etudeMainManager.OnInit(innerEtudeMainManager, etudeMain, etudeMainResult, linkSkillArray, innerEtudeMainFlux, innerEtudeMainAll);
        while (onInitIe.MoveNext())
        {
            yield return onInitIe.Current;
        }
        // Waits one more frame after OnInit finishes before Init completes.
        yield return null;
    }

    /// <summary>
    /// 生成したあと、始まっていいよ
    /// </summary>
    public void UpdateStart()
    {
        // Starts the battle once Init has finished building it.
        m_etudeMainManager.OnStart();
    }

    /// <summary>
    /// Battle state computed on entry: the chosen deck and boost, the score and results, the
    /// emotion, sequence paths, BGM and background, cards, character slots, first-clear items, the
    /// chance manager and the adlib points.
    /// </summary>
    public class InnerAppSceneEtudeMain
    {
        /// <summary>
        /// Index into DigestData.Info.DeckInfo and Etude.DeckPoint.
        /// </summary>
        public int m_selectedDeckNo;

        /// <summary>
        /// Index into the selected deck's satisfyPoint, addPointLead and addPointGuest arrays.
        /// </summary>
        public int m_selectedBoostNo;

        /// <summary>
        /// Score taken from the deck's satisfyPoint. It is compared with Point.need and Point.max
        /// to pick the results, and with the first over act threshold.
        /// </summary>
        public long m_scoreGet;

        /// <summary>
        /// Emotion picked at random among those matching the digest's attribute; its id is part of
        /// both sequence paths.
        /// </summary>
        public MEtudeEmotionObject m_emotionObject;

        /// <summary>
        /// The rival's result: Win when the player loses, Lose otherwise.
        /// </summary>
        public EtudeMainFlux.ResultType m_resultTypeEnm;

        public EtudeMainFlux.ResultType m_resultType;

        /// <summary>
        /// Set from the two adlib flags in the digest's etude event info.
        /// </summary>
        public EtudeMainFlux.AdlibSkill m_adlibSkill;

        /// <summary>
        /// Sequence prefab paths formatted in FromNext and included in the batch download.
        /// </summary>
        public string m_battleEnmChr02Etude;

        public string m_battleMyChr01Etude;

        /// <summary>
        /// Cue sheet name of the program BGM, used to register it in Init and remove it in
        /// UnloadResource; null if the program table failed to load or had no inGameBgm entry.
        /// </summary>
        public string m_cueSheet;

        public string m_cueSheetPath;

        /// <summary>
        /// Cue name within that sheet, passed to the manager as m_appCueName.
        /// </summary>
        public string m_cueName;

        /// <summary>
        /// Background path from the program table's Bg entry, passed to the manager as m_imgBgpath.
        /// </summary>
        public string m_bgPath;

        /// <summary>
        /// リーダーのカード
        /// </summary>
        public UCardObject m_cardObject01;

        /// <summary>
        /// サブのカード
        /// </summary>
        public UCardObject m_cardObject02;

        /// <summary>
        /// サブのカード
        /// </summary>
        public UCardObject m_cardObject03;

        /// <summary>
        /// サブのカード
        /// </summary>
        public UCardObject m_cardObject04;

        /// <summary>
        /// サブのカード
        /// </summary>
        public UCardObject m_cardObject05;

        /// <summary>
        /// Six character ids in the order lead, rival leader, guest, then the second to fourth deck
        /// cards.
        /// </summary>
        public int[] m_chrIds;

        /// <summary>
        /// Card and character pairs for the five deck cards and the guest, shared by every
        /// link-skill entry.
        /// </summary>
        public List<EtudeLinkSkill.InnerEtudeLinkSkill.IdList> m_linkSkillChrIds;

        /// <summary>
        /// First-clear rewards with type, count and option id; null when the start response has
        /// none.
        /// </summary>
        public EtudeMainManager.InnerEtudeMainManager.ItemInfo[] m_getFirstItemList;

        /// <summary>
        /// Created in FromNext for the program's event and used again for download, text load and
        /// unload.
        /// </summary>
        public EtudeChanceManager m_etudeChanceManager;

        /// <summary>
        /// Truncated from the summoned double in FromNext and passed to the flux, together with the
        /// guest value below.
        /// </summary>
        public long m_addPointLead;

        public long m_addPointGuest;
    }
}
