/*
 * Runs the title screen scene and exposes static wrappers that forward to the singleton Instance.
 * onAwake sets IsAprilFool from master data. DownloadResource then queues every asset under the
 * "Title" tag. Init loads strings, registers the voice cue sheet, creates the loading-request
 * helper and builds the title panel, and UpdateStart starts it playing. IsAprilFool picks the cue
 * sheet and the main prefab, so it must stay the same from download through to unload. BgData and
 * PlayVoice need the TitleInfo asset and the cue sheet, so they only work after the download
 * callback and Init have run.
 */
using PrideRia;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

//---------------------------------------------------------------------
public class AppSceneTitle : AppScene<AppSceneTitle>, IAppScene
{
    //-----------------------------------------------------------------
    public const string TagName = "Title";
    private const int VOICE_COUNT = 20;

    /// <summary>
    /// This is evaluated on each access, so the sheet chosen follows IsAprilFool at that moment.
    /// DownloadResource, Init and UnloadResource all read it, so they only agree on one sheet while
    /// the flag is unchanged.
    /// </summary>
    SysSound.CueSheetInfo m_cueSheetInfo
    {
        get
        {
            if(IsAprilFool)
                return SysSound.GetTitleVoice_aprilFool();
            else
                return SysSound.GetTitleVoice();
        }
    }

    TitleMain m_title;

    AppCueSheet m_cueSheet;

    TitleInfoScriptableObject m_titleInfo;

    public TitleInfoScriptableObject TitleInfo { get { return m_titleInfo; } }

    TitleDialog.DialogError m_dialogError;

    TitleDialog.DialogCommon m_dialogCommon;

    public LoadingRequestObject LoadingRequestObj { get; private set; }

    public Action NextScene { get; set; }

    public string Public_id { get; set; }
    public string Transfer_code { get; set; }
    //--------------------------------------------------------------
    //アプリケーション起動時
    #region Application
    public enum BgType
    {
        Normal = 1,
        Clear = 2,
    }

    /// <summary>
    /// There are only two outcomes. A clear_section_id of 1 or more gives 2 (Clear), and anything
    /// lower gives 1 (Normal). For example, 3 gives 2 and 0 gives 1.
    /// </summary>
    public static int TitleBgId
    {
        get
        {
            BgType type = BgType.Normal;
            if (SysUser.Instance.clear_section_id >= 1)
                type = BgType.Clear;

            return (int)type;
        }
    }

    /// <summary>
    /// Scans m_titleInfo.bgs in order and returns the first entry whose id equals TitleBgId, or
    /// null if none matches. m_titleInfo is only assigned in the TitleInfo download callback, so
    /// this must not run before that callback.
    /// </summary>
    public static TitleInfoScriptableObject.BgData BgData
    {
        get
        {
            var titleBgId = AppSceneTitle.TitleBgId;

            var count = AppScene<AppSceneTitle>.Instance.m_titleInfo.bgs.Count;
            for (int i = 0; i < count; i++)
            {
                var data = AppScene<AppSceneTitle>.Instance.m_titleInfo.bgs[i];
                if (data.id == titleBgId)
                    return data;
            }

            return null;
        }
    }
    #endregion

    //--------------------------------------------------------------
    //タイトル画面で使うボイス関連
    #region Voice

    public static void PlayVoice()
    {
        AppScene<AppSceneTitle>.Instance.playVoice();
    }

    void playVoice()
    {
        // Scales a random value by the list size and truncates it. With 5 voices, a value of 0.99
        // gives 4.95, which becomes index 4. Min keeps a value of exactly 1.0 at index 4 instead
        // of 5. An empty list gives index -1, so at least one voice is required.
        int index = Mathf.Min((int)(m_titleInfo.voices.Count * UnityEngine.Random.value), m_titleInfo.voices.Count - 1);
        int cue = m_titleInfo.voices[index].cueId;
        // The integer cue id is passed as its decimal string name. m_cueSheet is only set in Init,
        // so voices can only be played after Init.
        m_cueSheet.playVoice(cue.ToString(),null);
    }

    #endregion
    //--------------------------------------------------------------
    //タイトル画面で使うダイアログ
    #region Dialog

    //---------------------------------------
    //エラーダイアログを開く
    public static void OpenDialogError( string title , string text , System.Action finishDel=null )
    {
        AppScene<AppSceneTitle>.Instance.openDialogError(title , text , finishDel);
    }

    /// <summary>
    /// The error dialog is created once and cached. On the first call it is set up inside the
    /// CreateIn callback. Later calls reuse the cached instance, re-run Setup with the new text and
    /// callback, and call In on it again.
    /// </summary>
    void openDialogError( string title , string text , System.Action finishDel)
    {
        if(m_dialogError == null )
        {
            TitleDialog.DialogError.CreateIn((ui) =>{
                m_dialogError = ui;
                m_dialogError.Setup(title,text,finishDel);
            });
        }
        else
        {
            m_dialogError.Setup(title,text,finishDel);
            m_dialogError.Dialog.In();
        }
    }

    //---------------------------------------
    //共通ダイアログを開く
    public static void OpenDialogCommom( string title , string text , System.Action finishDel=null)
    {
        AppScene<AppSceneTitle>.Instance.openDialogCommom(title , text , finishDel);
    }

    /// <summary>
    /// Follows the same lazy create-then-reuse pattern as the error dialog, but keeps its own
    /// cached instance.
    /// </summary>
    void openDialogCommom( string title , string text , System.Action finishDel)
    {
        if(m_dialogCommon == null )
        {
            TitleDialog.DialogCommon.CreateIn((ui) =>{
                m_dialogCommon = ui;
                m_dialogCommon.Setup(title,text,finishDel);
            });
        }
        else
        {
            m_dialogCommon.Setup(title,text,finishDel);
            m_dialogCommon.Dialog.In();
        }
    }
    #endregion
    //--------------------------------------------------------------
    public const string ColoredAlphaTransitionPath = "Shader/TransparentColoredAlphaTransition.shader";
    public const string MainPath = "Prefab/UI/Title/Title.prefab";
    public const string DialogHandoverPath = "Prefab/UI/Title/DialogContL_Handover.prefab";
    public const string DialogTermsPath = "Prefab/UI/Title/Dialog_Terms_Warning.prefab";
    public const string DialogHandoverConfirmPath = "Prefab/UI/Title/DialogContL_Handover_Confirm.prefab";
    public const string DialogHandoverInputPath = "Prefab/UI/Title/DialogContL_Handover_Input.prefab";
    public const string DialogInputNamePath = "Prefab/UI/Title/DialogContL_InputName.prefab";
    public const string DialogConfirmNamePath = "Prefab/UI/Title/DialogContM_ConfirmName.prefab";
    public const string DialogTosAgreePath = "Prefab/UI/Title/DialogContM_TosAgree.prefab";
    public const string DialogMenuPath = "Prefab/UI/Title/DialogContS_TitleMenu.prefab";
    public const string DialogMenuContactPath = "Prefab/UI/Menu/DialogContL_Contact.prefab";
    public const string DialogMenuSupportPath = "Prefab/UI/Menu/DialogContW_Support.prefab";
    public const string InputAssetPath = "ScriptableObject/Character/Character.asset";
    public const string BgPath = "Img/TitleImg/";
    //--------------------------------------------------------------
    public static string[] Path = new string[]
    {
        //--------------------------
        //シェーダ
        ColoredAlphaTransitionPath ,
        //--------------------------
        //プレハブ
        MainPath ,

        DialogHandoverPath ,

        DialogTermsPath ,

        DialogHandoverConfirmPath ,

        DialogHandoverInputPath ,

        DialogInputNamePath ,

        DialogConfirmNamePath ,

        DialogTosAgreePath ,

        DialogMenuPath ,

        DialogMenuContactPath ,

        DialogMenuSupportPath ,

        //--------------------------
        //アセット
        InputAssetPath ,
    };
    //--------------------------------------------------------------
    //４月１日限定
    public const string AprilFoolMainPath = "Prefab/UI/Title02/Title02.prefab";
    //シェーダを変更
    public const string AprilColoredAlphaTransitionPath = "Shader/spriteAlphaTransition.shader";
    //イベント期間はここ
    public const int AprilFoolYear = 2017;

    public const int AprilFoolMonth = 4;

    public const int AprilFoolDay = 1;

    public bool IsAprilFool { get; set; }

    /// <summary>
    /// Sets the flag to true only when the master data's m_title_background is non-null and has at
    /// least one element, otherwise false. onAwake calls this, so the flag is ready before
    /// DownloadResource reads it.
    /// </summary>
    public void setApril()
    {
        if (SysMaster.Instance.m_title_background != null && SysMaster.Instance.m_title_background.Length>0)
        {
            IsAprilFool = true;
        
        }
        else
        {
            IsAprilFool = false;
        }
    }

    /// <summary>
    /// Both assets are registered under TagName, so the ReleaseTags call in UnloadResource frees
    /// them along with the rest of the scene's assets.
    /// </summary>
    public void download_April()
    {
        AppResourceManager.Download(AprilFoolMainPath, TagName, null);
        AppResourceManager.Download(AprilColoredAlphaTransitionPath, TagName, null);
    }


    #region AppScene
    protected override void onAwake()
    {
        //tutorialManager作成
        TutorialMainManager.Create();
        this.setApril();

    }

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
    /// Requests are only queued here, with a single yield at the end. The background images depend
    /// on TitleInfo, so they are requested inside its callback once BgData can be resolved. A
    /// bgPath of "abc" becomes "Img/TitleImg/abc.png".
    /// </summary>
    public IEnumerator DownloadResource()
    {
        TutorialMainManager.DownloadResource();

        AppResourceManager.Download("ScriptableObject/Title/TitleInfo.asset", TagName, (path) => {
            m_titleInfo = AppResourceManager.Load<TitleInfoScriptableObject>(path, TagName);

            var bgData = AppSceneTitle.BgData;

            AppResourceManager.Download(BgPath + bgData.charaPath + ".png", TagName, null);
            AppResourceManager.Download(BgPath + bgData.bgPath + ".png", TagName, null);
        });
        // The Path batch does not include the alternate prefab or shader. Those come only from
        // download_April below.
        SysDownload.Download(Path, TagName);

        AppResourceManager.Download(m_cueSheetInfo.cueSheetAcbDownloadPath, TagName, null);
        AppResourceManager.Download(m_cueSheetInfo.cueSheetAwbDownloadPath, TagName, null);

        if(IsAprilFool)
        {
            download_April();
        }
        yield return null;
    }

    public void UnloadResource()
    {
        // Releases everything downloaded under the "Title" tag, removes the cue sheet by name and
        // unloads the scene's strings. The name comes from m_cueSheetInfo, so it matches what Init
        // registered only while IsAprilFool is unchanged.
        AppTagManager.ReleaseTags(TagName);
        MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(m_cueSheetInfo.cueSheetName);
        SysString.UnloadCategory(SysString.Category_AppSceneTitle);
    }

    public IEnumerator Init()
    {
        TutorialMainManager.Init();
        MonoSingleton<AppBgmManager>.Instance.PlayStart(AppBgmManager.BgmType.Cue11, true);
        // Each string category is requested and then waited on frame by frame until loaded. The
        // categories are loaded one at a time, in array order.
        FixedStringAppCategory.ID[] categories = SysString.Category_AppSceneTitle;
        int length = categories.Length;
        for (int i = 0; i < length; i++)
        {
            FixedStringManager.Instance.LoadCategoryAsync(categories[i]);
            while (!FixedStringManager.Instance.IsLoaded(categories[i]))
                yield return null;
        }

        m_cueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(m_cueSheetInfo.cueSheetName, false, m_cueSheetInfo.cueSheetPath, null);

        // Parenting the helper under this object ties its lifetime to the scene. The static
        // LoadingRequest method depends on this component, so it can only be used once Init has
        // reached this point.
        GameObject go = new GameObject("LoadingRequest");
        go.transform.parent = transform;
        LoadingRequestObj = go.AddComponent<LoadingRequestObject>();

        if(IsAprilFool)
        {
            go = AppUIManager.CreateInstancePanel(AprilFoolMainPath, TagName);
        }
        else
        {
            go = AppUIManager.CreateInstancePanel(MainPath , TagName);
        }
        m_title = go.GetComponent<TitleMain>();
        // Waits for TitleMain's own initialisation coroutine to finish before the name-sync step
        // runs.
        yield return m_title.Init();

        //ロビー名更新
        {            
            // This step runs only when player info is not required and the user singleton exists.
            if (!MonoSingleton<AppUser>.Instance.IsRequiredPlayerInfo && SysUser.Instance != null)
            {
                // サイレントログイン
                LobiManager.UpdateLobiIcon();

                // Upload user name to Lobi (for showcase feature)
                int update_lobi_name = AppSaveDataManager.GetInt("KEYUPDATELOBINAME", 0);
                // The saved value 0 means the name has not yet been sent. Setting it to 1 and
                // saving straight away limits the upload to once for each set of save data.
                if( update_lobi_name == 0 && MonoSingleton<LobiManager>.Instance != null )
                {
                    MonoSingleton<LobiManager>.Instance.UpdateUserName();
                    AppSaveDataManager.SetInt("KEYUPDATELOBINAME" , 1);
                    AppSaveDataManager.Save();
                }
            }
        }
    }

    public void UpdateStart()
    {
        m_title.Play();
    }
    #endregion

    /// <summary>
    /// Forwards the coroutine, wrapped in a LoadingRequest, to the helper object that Init created.
    /// </summary>
    public static void LoadingRequest(IEnumerator enumerator)
    {
        Instance.LoadingRequestObj.LoadRequest(new LoadingRequest(enumerator));
    }

    /// <summary>
    /// The Conditional attribute drops calls to this method, along with evaluation of their
    /// arguments, unless the USE_LOG symbol is defined.
    /// </summary>
    [System.Diagnostics.Conditional("USE_LOG")]
    public static void Log(string log)
    {
        App.Log(log);
    }

}
