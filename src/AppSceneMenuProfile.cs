/*
 * Runs the profile screen scene. DownloadResource and its two helpers fill m_downloadPath with
 * asset paths: the profile and dialog prefabs, the favorite deck's card images and the title
 * plates. DownloadResource then requests every path under the "Profile" tag. Init loads the
 * fixed-string categories, adds the dialog and API manager components to this GameObject and
 * creates the profile prefab in Profile. UpdateStart then starts MenuProfileMain on that instance.
 * UnloadResource releases everything registered under the tag and unloads the same string
 * categories, so download, creation and release all depend on the one TagName.
 */
using Comm.Api;
using Comm.Core.Api.GenericObjects.Master.MTitle;
using Comm.Core.Api.GenericObjects.User;
using Comm.Core.Api.GenericObjects.User.UDeckFavorite;
using PrideRia;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/*
 AppSceneMenuProfileクラス : シーンクラス,プロフィール画面のクラス
*/

public class AppSceneMenuProfile : AppScene<AppSceneMenuProfile>, IAppScene
{
    #region 定数

    /// <summary>
    /// Tag under which every download and created instance of this scene is registered;
    /// UnloadResource releases by it, and MenuProfileCard loads textures with the same literal
    /// "Profile".
    /// </summary>
    public const string TagName = "Profile";

    /// <summary>
    /// Downloaded in DownloadResource and instantiated from the same path in Init.
    /// </summary>
    private const string PathProfile = "Prefab/UI/Menu/Menu_Profile.prefab";

    private const string PathHeader = "Prefab/UI/Footer/Header02.prefab";

    // ユーザー名変更ダイアログ
    private const string PathInputUserName = "Prefab/UI/Menu/DialogContM_InputUserName.prefab";

    // ヒロイン名変更ダイアログ
    private const string PathInputHeroineName = "Prefab/UI/Menu/DialogContM_InputHeroineName.prefab";

    // コメント変更ダイアログ
    private const string PathInputComment = "Prefab/UI/Menu/DialogContL_InputComment.prefab";

    /// <summary>
    /// Has a single value; FromBack casts its int argument to this type.
    /// </summary>
    public enum ScreenType
    {
        Profile
    }
    #endregion

    #region 定数(FixedString)

    /// <summary>
    /// FixedString用カテゴリID
    /// </summary>
    private FixedStringAppCategory.ID[] stringIdList;

    #endregion

    #region メンバ

    /// <summary>
    /// プロフィールのインスタンス
    /// </summary>
    public GameObject Profile { get; private set; }

    /// <summary>
    /// Set by chackDisplayTitle from the user's first title id before the download pass.
    /// </summary>
    public string PathTitlePlate { get; private set; }

    /// <summary>
    /// Holds the second title plate path, or null when the user has no second title.
    /// </summary>
    public string PathTitlePlate02 { get; private set; }

    #endregion

    #region 通信用

    /// <summary>
    /// Collects asset paths from DownloadResource, checkDisplayChara and chackDisplayTitle so they
    /// can be requested in one pass by download.
    /// </summary>
    List<string> m_downloadPath;
    #endregion

    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public AppSceneMenuProfile()
    {
        m_downloadPath = new List<string>();

        // The same array drives loading in Init and unloading in UnloadResource, so the two stay
        // paired.
        stringIdList = new FixedStringAppCategory.ID[]
        {
          FixedStringAppCategory.ID.Profile,
          FixedStringAppCategory.ID.D_StoryMain,
        };
    }

    #endregion

    #region メソッド

    /// <summary>
    /// アウェイク
    /// </summary>
    protected override void onAwake()
    {
    }

    public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
    {

    }

    public void FromJump(AppScreen.ScreenType screen)
    {
        
    }

    public void FromBack(int enumId)
    {
        // An int that matches no ScreenType value still casts without error and simply matches no
        // case.
        var screenType = (ScreenType)enumId;
        switch (screenType)
        {
            case ScreenType.Profile:
                break;
        }
    }

    /// <summary>
    /// データダウンロード
    /// </summary>
    public IEnumerator DownloadResource()
    {
        // Prefab関連
        m_downloadPath.Add(PathProfile);

        // The three text-input dialog prefabs used by MenuProfileDialogManager for name, heroine
        // name and comment edits.
        m_downloadPath.Add(PathInputUserName);
        m_downloadPath.Add(PathInputHeroineName);
        m_downloadPath.Add(PathInputComment);

        m_downloadPath.Add("Prefab/UI/CardIcon/CardIcon.prefab");

        // キャラクター
        checkDisplayChara();

        // 称号
        chackDisplayTitle();

        // 入力ダイアログの共通リソースの読み込み
        SysDownload.CreateInput(TagName);

        // プロフィールのスター
        m_downloadPath.Add("ScriptableObject/Skill/SkillStar.asset");

        // ダウンロード
        download(m_downloadPath);

        // Yields once after the requests are issued; no completion callback is passed to the
        // downloads.
        yield return null;

    }

    /// <summary>
    /// ダウンロードするファイル群
    /// </summary>
    /// <param name="paths"></param>
    void download(List<string> paths)
    {
        var count = paths.Count;

        for (int i = 0; i < count; i++)
        {
            // Each path is requested under TagName, so UnloadResource can release them all with
            // one ReleaseTags call.
            AppResourceManager.Download(paths[i], TagName, null);
        }
    }

    /// <summary>
    /// リソースの破棄
    /// </summary>
    public void UnloadResource()
    {
        // Releases every resource and instance registered under the tag, including the ones
        // SysDownload added.
        AppTagManager.ReleaseTags(TagName);
        SysString.UnloadCategory(stringIdList);
    }

    /// <summary>
    /// 初期化処理
    /// </summary>
    /// <returns></returns>
    public IEnumerator Init()
    {
        AppUICollider.On();
        App.Log("プロフィール");
        // 文字列カテゴリのロード
        {
            // Loads the categories one at a time, polling every frame until each is loaded before
            // starting the next, so Init only continues once all are available.
            var stringLength = stringIdList.Length;
            for (int i = 0; i < stringLength; i++)
            {
                FixedStringManager.Instance.LoadCategoryAsync(stringIdList[i]);
                while (!FixedStringManager.Instance.IsLoaded(stringIdList[i])) { yield return null; }
            }
        }
        // プロフィールのダイアログ管理クラスをセット
        gameObject.AddComponent<MenuProfileDialogManager>();

        // プロフィールのAPI管理クラスをセット
        gameObject.AddComponent<MenuProfileAPIManager>();

        // プロフィールの作成
        Profile = AppUIManager.CreateInstance(PathProfile, App.UI.Main, TagName);

        yield return null;
    }

    /// <summary>
    /// 更新スタート
    /// </summary>
    public void UpdateStart()
    {
        // Needs Init to have run first; before that Profile is null and this call throws.
        Profile.GetComponent<MenuProfileMain>().OnStart();
    }

    #region privateメソッド

    /// <summary>
    /// カードの表示確認
    /// </summary>
    void checkDisplayChara()
    {
        // The number of favorite deck slots the filled-card count is compared against.
        int fullCnt = 5;
        var user = SysUser.Instance;

        // 空の場合はデフォルト
        if (user.u_deck_favorite.Length == 0 || user.u_deck_favorite[0] == null)
        {
            // With no favorite deck, only the default card image is queued and no card ids are
            // passed on.
            m_downloadPath.Add("Img/Card01/Card01_000_000.png");
            return;
        }

        // Only the first favorite deck is used.
        UDeckFavoriteObject obj = user.u_deck_favorite[0];

        var units = SysUser.GetUnitArray(Sys.UnitType.Favorite, obj.deck_no);
        var count = units.Length;
        var list = new List<int>();

        for (int i = 0; i < count; i++)
        {
            var unit = units[i];
            // Empty deck slots are nullable without a value and are skipped.
            if (unit.HasValue == false) continue;

            var uNum = SysUser.GetCardObject(unit.Value).card_id;
            list.Add(uNum);
        }

        var pathCount = list.Count;
        // For example, 3 filled slots give pathCount 3, which is below 5, so the default image is
        // also queued for the empty slots.
        if (pathCount < fullCnt)
        {
            m_downloadPath.Add("Img/Card01/Card01_000_000.png");
        }

        // Hands the collected card ids to SysDownload under the scene tag.
        SysDownload.DialogCardDetail(list, TagName);

    }

    /// <summary>
    /// 称号の表示チェック
    /// </summary>
    void chackDisplayTitle()
    {
        UserObject user = SysUser.Instance;

        string path;

        // タイトルプレートの画像セット
        PathTitlePlate = SysPath.GetTitle(user.title_id);
        // The first title plate is queued in every case.
        m_downloadPath.Add(PathTitlePlate);

        //プレートが2つ持っているのかを判定
        if (user.title_id2 != null)
        {
            // title_id2 is nullable, and only a present value adds a second plate.
            path = SysPath.GetTitle(user.title_id2.Value);
            PathTitlePlate02 = path;
            m_downloadPath.Add(PathTitlePlate02);
        }
        else
        {
            // Reset explicitly so a path from an earlier run does not persist.
            PathTitlePlate02 = null;
        }
    }

    #endregion

    #endregion
}
