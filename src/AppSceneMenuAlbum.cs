/*
 * Sets up the album menu scene. DownloadResource queues the album prefab and the detail assets for
 * every card in the user's album under the "Album" tag. Init loads the album string category, adds
 * the dialog and card-icon manager components to this object and instantiates the album prefab.
 * UpdateStart then hands control to the prefab's MenuAlbumMain. UnloadResource undoes this by
 * ending the icon manager, unloading the strings and releasing everything tagged "Album".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.User;
using XLua;

[Hotfix]
public class AppSceneMenuAlbum : AppScene<AppSceneMenuAlbum>, IAppScene
{
    /// <summary>
    /// シーン遷移画面タイプ
    /// </summary>
    public enum ScreenType
    {
        Top,
    }

    /// <summary>
    /// アセットバンドル名のリスト.
    /// </summary>
    private readonly List<string> m_downloadPath;

    /// <summary>
    /// タグ名.
    /// </summary>
    public const string TagName = "Album";

    private const string PathAlbum = "Prefab/UI/Menu/Menu_Album.prefab";

    /// <summary>
    /// Queues each path for download under TagName, so UnloadResource can free all of them with a
    /// single ReleaseTags call.
    /// </summary>
    void download(List<string> paths)
    {
        for (int i = 0, iMax = paths.Count; i < iMax; ++i)
        {
            AppResourceManager.Download(paths[i], TagName);
        }
    }

    public AppSceneMenuAlbum()
    {
        m_downloadPath = new List<string>();
    }

    /// <summary>
    /// アルバム画面
    /// </summary>
    public GameObject Album
    {
        get;
        private set;
    }

    /// <summary>
    /// ユーザーデータ
    /// </summary>
    public UserObject UserData
    {
        get { return SysUser.Instance; }
    }


    /// <summary>
    /// マスターデータ
    /// </summary>
    public MasterObject MasterData
    {
        get { return SysMaster.Instance; }
    }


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
        // Every case, including an id outside the enum, does nothing when returning to this scene.
        var screen = (ScreenType)enumId;
        switch (screen)
        {
            case ScreenType.Top:
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// リソースのダウンロード
    /// </summary>
    /// <returns>コルーチン</returns>
    public IEnumerator DownloadResource()
    {
        m_downloadPath.Add("Prefab/UI/Menu/Menu_Album.prefab");

        // Collects the card_id of each entry in the user's album; an empty album gives an empty
        // list, which is still passed to DialogCardDetail.
        var cardIdList = new System.Collections.Generic.List<int>();
        for(var i = 0; i < UserData.u_card_album.Length; i++)
        {
            cardIdList.Add(UserData.u_card_album[i].card_id);
        }
        SysDownload.DialogCardDetail(cardIdList, TagName);
        download(m_downloadPath);

        yield return null;
    }

    /// <summary>
    /// アンロード処理
    /// </summary>
    public void UnloadResource()
    {
        if (MonoSingleton<CardIconAlbamManager>.Instance != null)
        {
            MonoSingleton<CardIconAlbamManager>.Instance.OnEnd();
        }

        SysString.UnloadCategory(stringIdList);
        AppTagManager.ReleaseTags(TagName);
    }

    /// <summary>
    /// String categories that Init loads one at a time and UnloadResource unloads together.
    /// </summary>
    FixedStringAppCategory.ID[] stringIdList
        = { FixedStringAppCategory.ID.Album };

    /// <summary>
    /// 初期化
    /// </summary>
    /// <returns>コルーチン</returns>
    public IEnumerator Init()
    {
        App.Log("劇団員アルバム");
        var lenght = stringIdList.Length;
        for (var i = 0; i < lenght; i++)
        {
            PrideRia.FixedStringManager.Instance.LoadCategoryAsync(stringIdList[i]);
            // Polls once per frame until the category reports loaded, so nothing after the loop
            // runs until every category has loaded.
            while (!PrideRia.FixedStringManager.Instance.IsLoaded(stringIdList[i]))
                yield return null;
        }

        AppUICollider.On();

        // Adds the two managers that MenuAlbumBtn and MenuAlbumCardSet reach through
        // MonoSingleton<...>.Instance, before the prefab that uses them is created.
        transform.gameObject.AddComponent<MenuAlbumDialogManager>();
        transform.gameObject.AddComponent<CardIconAlbamManager>();

        Album = AppUIManager.CreateInstance(PathAlbum, App.UI.Main, TagName);

        yield return null;
    }

    /// <summary>
    /// 開始
    /// </summary>
    public void UpdateStart()
    {
        // Album is set only in Init, so Init must have completed before this is called.
        Album.GetComponent<MenuAlbumMain>().OnStart();
    }
}
