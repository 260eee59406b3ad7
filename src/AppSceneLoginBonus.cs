/*
 * Runs the login bonus scene. DownloadResource reads the mypage response and works out which bonus
 * kinds are present: normal, rookie, limited (daily) and just (cumulative). It collects every
 * prefab, card image, icon and voice path those kinds need into loadList, then requests them all
 * under one tag. The normal and rookie branches first download and read a table asset to choose
 * card IDs. The chara IDs looked up from those cards drive both the voice downloads and the cue
 * sheet removal in UnloadResource. Init registers the sound effect cue sheet, starts the BGM and
 * builds the tap area, so Init must run before UpdateStart.
 */
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Comm;
using Comm.Core.Api.Mypage.Mypage.Response;
using Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus;
using Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust;
using Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited;
using Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie;
using PrideRia;

public class AppSceneLoginBonus : AppScene<AppSceneLoginBonus>, IAppScene
{
    /// <summary>
    /// Tag used for every download and load in this scene, and the tag UnloadResource releases;
    /// LoginBonusItem also loads its textures under it.
    /// </summary>
    public const string TagName = "LoginBonus";

    /// <summary>
    /// Table that must be downloaded before downloadNormal runs, because importExcelNormal loads it
    /// at once to choose the left and right cards.
    /// </summary>
    private const string PathNormalAsset = "ScriptableObject/LoginBonus/Normal/Normal.asset";

    /// <summary>
    /// Table read by importExcelRookie, which picks the row whose dayNum equals the server's rookie
    /// login count.
    /// </summary>
    private const string PathRookieAsset = "ScriptableObject/LoginBonus/Rookie/Rookie.asset";

    private const string PathItem = "Prefab/UI/LoginBonus/LoginBonus_Item.prefab";

    private const string PathTapArea = "Prefab/UI/LoginBonus/LoginBonus_TapArea.prefab";

    private const string PathTouchScreen = "Prefab/UI/Dialog/TouchScreen.prefab";

    private const string PathShaderTransparentColor = "Shader/TransparentColoredAlphaTransition.shader";

    private const string PathBg01 = "Prefab/3D/LoginBonus/LoginBonus_Bg01.prefab";

    private const string PathBg02 = "Prefab/3D/LoginBonus/LoginBonus_Bg02.prefab";

    private const string PathRookie = "Prefab/UI/LoginBonus/LoginBonus_Rookie.prefab";

    private const string PathNormal = "Prefab/UI/LoginBonus/LoginBonus_Normal.prefab";

    private const string PathSpecial = "Prefab/UI/LoginBonus/LoginBonus_Special.prefab";

    private const string PathDialog = "Prefab/UI/LoginBonus/LoginBonus_Dialog.prefab";

    /// <summary>
    /// Format string filled with loginbonus_limited_resource_no; {0:000} pads to three digits, so
    /// resource number 7 gives LoginBns01_007.png.
    /// </summary>
    private const string PathResource01 = "Img/LoginBns01/LoginBns01_{0:000}.png";

    private const string PathResourse02 = "Img/LoginBns02/LoginBns02_{0:000}.png";

    /// <summary>
    /// Save data key for the current row number of the normal table, kept between 1 and 10 by
    /// importExcelNormal.
    /// </summary>
    private const string PathNormalExcelNo = "LoginBonusNormalExcelNo";

    private LoginBonusTapArea m_tapArea;

    private bool m_rookie;

    private bool m_total;

    private bool m_special;

    /**
     * データロード時点で保持してる後で使うもの
     */
    public List<string> loadList = new List<string>();

    /// <summary>
    /// Card IDs are chosen from the tables; chara IDs are looked up from those cards. Each stays 0
    /// when its branch is skipped, and UnloadResource checks this to decide which voice cue sheets
    /// to remove.
    /// </summary>
    public int normalCardID_L = 0;
    public int normalCardID_R = 0;
    public int normalCharaID_L = 0;
    public int normalCharaID_R = 0;
    public int rookieCardID = 0;
    public int rookieCharaID = 0;

    /// <summary>
    /// Set from the matching rookie table row; it stays null when no row matches.
    /// </summary>
    public string rookieMessage;

    private int m_currentSpecialArrayNum;

    /// <summary>
    /// Static access to the field of the current scene instance, so an instance must exist when it
    /// is read or written.
    /// </summary>
    public static int CurrentSpecialArrayNum
    {
        get
        {
            return AppScene<AppSceneLoginBonus>.Instance.m_currentSpecialArrayNum;
        }
        set
        {
            AppScene<AppSceneLoginBonus>.Instance.m_currentSpecialArrayNum = value;
        }
    }

    /// <summary>
    /// Body of the mypage API response held by the data store; every download decision in
    /// DownloadResource reads it.
    /// </summary>
    public static Main Response
    {
        get
        {
            return ApiCommManager.Instance.DataStoreReader.MypageMypage.body;
        }
    }

    protected override void onAwake()
    {
    }

    protected override void onDestroy()
    {
    }

    //================================
    #region [IAppScene Method]

    public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
    {
    }

    public void FromJump(AppScreen.ScreenType screen)
    {
    }

    public void FromBack(int enumId)
    {
    }

    /// <summary>
    /// 閉じる時のアンロードをここに定義する
    /// </summary>
    public void UnloadResource()
    {
        //------------
        // Release Tag
        AppTagManager.ReleaseTags(TagName);
        //------------
        FixedStringManager.Instance.UnloadCategory(FixedStringAppCategory.ID.LoginBonus);

        // キューシートの登録削除
        if (AppScene<AppSceneLoginBonus>.Instance.rookieCharaID != 0)
        {
            // Only a rookie branch that ran leaves rookieCharaID non-zero, so the rookie voice is
            // removed only in that case.
            SysSound.CueSheetInfo loginVoice = SysSound.GetLoignVoice(AppScene<AppSceneLoginBonus>.Instance.rookieCharaID);
            MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(loginVoice.cueSheetName);
        }
        // The right-hand voice is removed under the left ID's check, because downloadNormal sets
        // both chara IDs together.
        if (AppScene<AppSceneLoginBonus>.Instance.normalCharaID_L != 0)
        {
            SysSound.CueSheetInfo loginVoiceL = SysSound.GetLoignVoice(AppScene<AppSceneLoginBonus>.Instance.normalCharaID_L);
            SysSound.CueSheetInfo loginVoiceR = SysSound.GetLoignVoice(AppScene<AppSceneLoginBonus>.Instance.normalCharaID_R);
            MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(loginVoiceL.cueSheetName);
            MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(loginVoiceR.cueSheetName);
        }

        // Se
        SysSound.CueSheetInfo loginSe = SysSound.GetLoginSe();
        // Removed unconditionally, because DownloadResource always queues the SE and Init always
        // registers it.
        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(loginSe.cueSheetName);
    }

    /// <summary>
    /// リソースをダウンロードする
    /// </summary>
    /// <returns>The resource.</returns>
    public IEnumerator DownloadResource()
    {
        //-------------------
        // 固定文字列のロード
        FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.LoginBonus);
        // Polls one frame at a time until the fixed strings are ready, before any download is
        // queued.
        while (!FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.LoginBonus))
        {
            yield return null;
        }
        // BGMダウンロード
        MonoSingleton<AppBgmManager>.Instance.MusicDownload();
        //-----------------
        // キューシートの登録追加
        SysSound.CueSheetInfo loginSe = SysSound.GetLoginSe();
        // The SE's acb and awb files are queued on every run, whichever bonus kinds are present.
        loadList.Add(loginSe.cueSheetAcbDownloadPath);
        loadList.Add(loginSe.cueSheetAwbDownloadPath);
        downloadMust();

        // 通常
        if (AppSceneLoginBonus.Response.u_loginbonus.login_count != null)
        {
            // The table asset has to finish before downloadNormal, which loads it synchronously.
            // On an error the whole normal branch is skipped and the normal IDs stay 0.
            AppResourceManager.Request request = AppResourceManager.Download(PathNormalAsset, TagName);
            while (!request.IsDone) yield return null;
            // normal
            if (!request.IsError) downloadNormal();
        }

        // ハガキ
        if (AppSceneLoginBonus.Response.u_loginbonus_rookie.login_count != null)
        {
            // Same pattern as the normal branch: wait for the rookie table, and skip the branch if
            // the download fails.
            AppResourceManager.Request request = AppResourceManager.Download(PathRookieAsset, TagName);
            while (!request.IsDone) yield return null;
            // rookie
            if (!request.IsError) downloadRookie();
        }

        // 日替わり
        if (AppSceneLoginBonus.Response.u_loginbonus_limited != null)
        {
            // Unlike the other branches, this one tests the limited object itself rather than a
            // login_count.
            downloadSpecial();
        }
        // 累計
        if (AppSceneLoginBonus.Response.u_loginbonus_just.login_count != null)
        {
            downloadTotal();
        }
        // download
        download(loadList.ToArray());
        yield return null;
    }

    /// <summary>
    /// 必要なのをダウンロードする。
    /// </summary>
    private void download(string[] nameArray)
    {
        // Starts one request per entry without keeping or waiting on the results. A duplicate
        // path, such as PathBg01 queued by both the rookie and special branches, gets its own call
        // each time.
        int num = nameArray.Length;
        for (int i = 0; i < num; i++)
        {
            AppResourceManager.Download(nameArray[i], TagName);
        }
    }

    private void downloadMust()
    {
        // Assets needed whichever bonus kinds are present.
        loadList.Add(PathItem);
        loadList.Add(PathTapArea);
        loadList.Add(PathTouchScreen);
        loadList.Add(PathShaderTransparentColor);
    }

    /// <summary>
    /// ハガキをダウンロードと情報取得
    /// </summary>
    private void downloadRookie()
    {
        //======================
        // エクセルのインポート
        importExcelRookie(Response.u_loginbonus_rookie.login_count.Value);
        //------
        loadList.Add(PathBg01);
        loadList.Add(PathRookie);
        // rookieCardID has to be set by importExcelRookie first. If no row matched the login
        // count, it keeps its previous value, which is initially 0.
        loadList.Add(SysPath.GetCard20(rookieCardID));
        rookieCharaID = SysMaster.GetCardObject (rookieCardID).chara_id;       
        // ボイスのダウンロードを行う
        loadList.Add(SysSound.GetLoignVoice(AppScene<AppSceneLoginBonus>.Instance.rookieCharaID).cueSheetAwbDownloadPath);
        loadList.Add(SysSound.GetLoignVoice(AppScene<AppSceneLoginBonus>.Instance.rookieCharaID).cueSheetAcbDownloadPath);

        // An icon is queued for every rookie reward row, not just today's.
        int num = Response.m_loginbonus_rookie.Length;
        for (int i = 0; i < num; i++)
        {
            MLoginbonusRookieObject obj = Response.m_loginbonus_rookie[i];
            loadList.Add(SysPath.GetIcon(obj.type, obj.option_id));
        }
    }

    /// <summary>
    /// 通常をダウンロードと情報取得
    /// </summary>
    private void downloadNormal()
    {
        //======================
        // エクセルのインポート
        importExcelNormal();
        //-----
        loadList.Add(PathBg02);
        loadList.Add(PathNormal);
        loadList.Add(SysPath.GetCard10(normalCardID_L));
        loadList.Add(SysPath.GetCard10(normalCardID_R));
        // Chara IDs come from the chosen cards and are needed for the voice paths queued next.
        normalCharaID_L = SysMaster.GetCardObject(normalCardID_L).chara_id;
        normalCharaID_R = SysMaster.GetCardObject(normalCardID_R).chara_id;
        // ボイスのダウンロードを行う
        loadList.Add(SysSound.GetLoignVoice(AppScene<AppSceneLoginBonus>.Instance.normalCharaID_L).cueSheetAwbDownloadPath);
        loadList.Add(SysSound.GetLoignVoice(AppScene<AppSceneLoginBonus>.Instance.normalCharaID_L).cueSheetAcbDownloadPath);
        loadList.Add(SysSound.GetLoignVoice(AppScene<AppSceneLoginBonus>.Instance.normalCharaID_R).cueSheetAwbDownloadPath);
        loadList.Add(SysSound.GetLoignVoice(AppScene<AppSceneLoginBonus>.Instance.normalCharaID_R).cueSheetAcbDownloadPath);

        // An icon is queued for every normal reward row.
        int num = Response.m_loginbonus.Length;
        for (int i = 0; i < num; i++)
        {
            MLoginbonusObject obj = Response.m_loginbonus[i];
            loadList.Add(SysPath.GetIcon(obj.type, obj.option_id));
        }
    }

    /// <summary>
    /// 累計ログインボーナスのデータをロードする
    /// </summary>
    private void downloadTotal()
    {
        loadList.Add(PathDialog);
        //------------
        // 次のデータ
        MLoginbonusJustObject t1 = SysMaster.GetLoginbonusJustObject(Response.u_loginbonus_just.login_count.Value);
        // t1 is the cumulative reward for the exact current login count, and its icon is queued.
        loadList.Add(SysPath.GetIcon(t1.type, t1.option_id));
        //-----
        // 次の次データ
        if (Response.u_loginbonus != null)
        {
            // The following reward is looked up from login_count + 1, so a count of 30 searches
            // from 31.
            MLoginbonusJustObject t2 = SysMaster.GetJustNearestMoreThan(Response.u_loginbonus_just.login_count.Value + 1);
            loadList.Add(SysPath.GetIcon(t2.type, t2.option_id));
        }
    }

    /// <summary>
    /// 日替わりログインボーナスのデータをロードする
    /// </summary>
    private void downloadSpecial()
    {
        loadList.Add(PathBg01);
        loadList.Add(PathSpecial);

        // Each limited entry queues its card image, its reward icon and two images named by its
        // resource number.
        int arrNum = Response.m_loginbonus_limited.Length;
        for (int i = 0; i < arrNum; i++)
        {
            MLoginbonusLimitedObject obj = Response.m_loginbonus_limited[i];
            loadList.Add(SysPath.GetCard20(obj.card_id));
            loadList.Add(SysPath.GetIcon(obj.type, obj.option_id));
            uint resourceNo = obj.loginbonus_limited_resource_no;
            loadList.Add(string.Format(PathResource01, resourceNo));
            loadList.Add(string.Format(PathResourse02, resourceNo));
        }
    }

    public IEnumerator Init()
    {
        //------------
        // 効果音の登録
        SysSound.CueSheetInfo loginSe = SysSound.GetLoginSe();
        // Registers the SE cue sheet whose files DownloadResource queued; UnloadResource removes
        // it.
        MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(loginSe.cueSheetName, false,
            loginSe.cueSheetPath);
        //------------
        // BGMの再生
        MonoSingleton<AppBgmManager>.Instance.PlayStart(AppBgmManager.BgmType.Cue11, true);
        // タップエリアのItemの作成
        GameObject tapArea = AppUIManager.CreateInstancePanel(PathTapArea, TagName);
        // The panel's LoginBonusTapArea is kept so that UpdateStart can animate it.
        m_tapArea = tapArea.GetComponent<LoginBonusTapArea>();
        m_tapArea.OnAwake();
        yield return null;
    }

    public void UpdateStart()
    {
        // m_tapArea is set in Init, so Init must have completed before this is called.
        m_tapArea.PlayAnime();
    }

    private void importExcelNormal()
    {
        // Loads the table that DownloadResource already downloaded under the same tag.
        LoginBonusNormalScriptableObject table = AppResourceManager.Load<LoginBonusNormalScriptableObject>(PathNormalAsset, TagName);
        // 現在の番号を習得
        int val = AppSaveDataManager.GetInt(PathNormalExcelNo, 1);
        // Takes the first row whose dayNum equals the saved number. If none matches, the card IDs
        // keep their previous values.
        int num = table.list.Count;
        for (int i = 0; i < num; i++)
        {
            LoginBonusNormalExcelCharactor one = table.list[i];
            if (one.dayNum != val) continue;
            normalCardID_L = one.cardLeftID;
            normalCardID_R = one.cardRightID;
            break;
        }
        // セーブデータの番号を加算する
        int saveVal = val % 10 + 1; // 1から10の枠の中でループさせる
        // val % 10 + 1 wraps within 1..10: a saved 3 becomes 4, and a saved 10 becomes 1. The
        // number advances and is saved on every call, even when no row matched.
        AppSaveDataManager.SetInt(PathNormalExcelNo, saveVal);
        AppSaveDataManager.Save();
    }

    private void importExcelRookie(int loginCount)
    {
        // Unlike the normal table, the row here is chosen by the server login count, so nothing is
        // saved.
        LoginBonusRookieScriptableObject table = AppResourceManager.Load<LoginBonusRookieScriptableObject>(PathRookieAsset, TagName);
        int num = table.list.Count;
        for (int i = 0; i < num; i++)
        {
            LoginBonusRookieExcelCharactor one = table.list[i];
            if (one.dayNum != loginCount) continue;
            rookieCardID = one.cardID;
            rookieMessage = one.message;
            break;
        }
    }
    #endregion
    //================================

    //--------------------------------
    // Log
    [Conditional("USE_LOG")]
    public static void Log(string log)
    {
    }
}
