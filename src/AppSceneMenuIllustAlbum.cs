/*
 * Sets up the illustration album menu scene: it queues resource downloads, builds the album UI and
 * sorts the user's owned album entries into four tab groups. DownloadResource queues the three
 * menu prefabs and then two story illustration images per owned entry, all under TagName.
 * UnloadResource later frees them with a single tag release. Init loads the string categories in
 * turn, creates the main and zoom views, then fills the four id lists and instantiates one item
 * per id. Each item is placed under a hidden holder object, and MenuIllustAlbumItemSet later moves
 * it into view.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using MasterData = Comm.Core.Api.GenericObjects.Master;
using UserData = Comm.Core.Api.GenericObjects.User;
using PrideRia;

public class AppSceneMenuIllustAlbum : AppScene<AppSceneMenuIllustAlbum>, IAppScene
{
    public enum ScreenType
    {
        Top,
    }

    /// <summary>
    /// One tag covers the prefabs, the images and the created instances, so one ReleaseTags call in
    /// UnloadResource frees them all. MenuIllustAlbumItemMain also loads its textures under this
    /// tag.
    /// </summary>
    public const string TagName = "IllustAlbum";
    private List<string> m_downloadPath = new List<string>();
    /// <summary>
    /// These categories are loaded one by one in Init and unloaded in UnloadResource.
    /// </summary>
    FixedStringAppCategory.ID[] stringIdList = { FixedStringAppCategory.ID.D_StoryIllust, FixedStringAppCategory.ID.Illust };
    const string PathIllustAlbum = "Prefab/UI/Menu/Menu_Illust.prefab";
    const string PathIllustAlbumItem = "Prefab/UI/Menu/Menu_Illust_Item.prefab";
    const string PathIllustAlbumZoom = "Prefab/UI/Menu/Menu_Illust_Zoom.prefab";

    // イラストアルバム
    public GameObject IllustAlbum { get; private set; }
    
    // アイテム部分
    public GameObject IllustAlbumItem { get; private set; }
    
    // 拡大部分
    public GameObject IllustAlbumZoom { get; private set; }

    /// <summary>
    /// These values match the master tab_id. OtherPart is 10, not 4, so menuIllustAlbumItemInit
    /// maps each value to a list index explicitly instead of subtracting one.
    /// </summary>
    public enum TabId
    {
        FirstPart = 1,
        SecondPart = 2,
        ThirdPart = 3,
        OtherPart = 10,
    }
    /// <summary>
    /// This must equal the number of holder objects and id lists built in menuIllustAlbumItemInit,
    /// because the placement loop indexes both arrays up to it.
    /// </summary>
    const int PartCountMax = 4;

    protected override void onAwake()
    {
    }

    /// ２つ前のシーンアウトが終わり,１つ前のシーンアウトが始まる前
    /// screen : １つ前のシーン
    /// args : １つ前のシーンへ渡すパラメータ
    public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
    {
    }

    /// ジャンプによる復帰の場合は,この関数へ分岐
    public void FromJump( AppScreen.ScreenType screen )
    {
        switch( screen )
        {
        default:
            break;
        }
    }

    /// トップ画面への復帰時に呼ばれる
    public void FromBack( int enumId )
    {
        // Top is the only screen type, and returning to it does nothing.
        ScreenType type = ( ScreenType )enumId;

        switch ( type )
        {
            case ScreenType.Top:

                break;

            default:
                break;
        }
    }

    public IEnumerator DownloadResource()
    {
        // 追加項目
        m_downloadPath.Add(PathIllustAlbum);
        // The fixed prefabs are queued first; checkSteelDesplay then adds two images per owned
        // entry before download sends the whole list.
        m_downloadPath.Add(PathIllustAlbumItem);
        m_downloadPath.Add(PathIllustAlbumZoom);
        checkSteelDesplay();
        download(m_downloadPath);
        yield return null;
    }

    void download(List<string> paths)
    {
        int num = paths.Count;
        for(int i = 0; i < num; i++)
        {
            AppResourceManager.Download(paths[i], TagName);
        }
    }

    public void UnloadResource()
    {
        AppTagManager.ReleaseTags(TagName);
        SysString.UnloadCategory(stringIdList);
    }

    public IEnumerator Init()
    {
        AppUICollider.On();
        App.Log("イラストアルバム");

        // 文言を読み込んでから実行する
        var num = stringIdList.Length;
        // Each category is requested and waited on before the next is requested, so the UI below
        // is created only after every string category is loaded.
        for(int i = 0; i < num; i++)
        {
            var stringId = stringIdList[i];
            FixedStringManager.Instance.LoadCategoryAsync(stringId);
            while(!FixedStringManager.Instance.IsLoaded(stringId))
            {
                yield return null;
            }
        }

        IllustAlbum = AppUIManager.CreateInstance(PathIllustAlbum, App.UI.Main, TagName);
        // The zoom view sits on the front layer and stays hidden until an item's click handler
        // fills it in.
        IllustAlbumZoom = AppUIManager.CreateInstance(PathIllustAlbumZoom, App.UI.Front, TagName);
        IllustAlbumZoom.SetActive(false);

        menuIllustAlbumItemInit();
        yield return null;
    }

    /// <summary>
    /// Slot k in m_partObj and m_partList belongs to the same tab: 0 first, 1 second, 2 third, 3
    /// other. MenuIllustAlbumItemSet depends on this pairing.
    /// </summary>
    void menuIllustAlbumItemInit()
    {
        // アイテム用のgameobject作成
        m_partObj = new GameObject[]
        {
            new GameObject("firstPartObj"),
            new GameObject("secondPartObj"),
            new GameObject("thirdPartObj"),
            new GameObject("otherObj")
        };

        // アイテムのリストにプレイヤーの持つIDを格納
        m_partList = new List<List<int>>
        {
            m_firstPartList,
            m_secondPartList,
            m_thirdPartList,
            m_otherPartList
        };

        // ユーザー情報の取得
        UserData.UserObject userData = SysUser.Instance;

        // ユーザが所持しているイラストアルバムIDの合計数
        int num = userData.u_illust_album.Length;

        for(int i = 0; i < num; i++)
        {
            // マスタ情報を取得
            var illustAlbumData = SysMaster.GetIllustAlbumObject(userData.u_illust_album[i].illust_album_id);

            // The assert checks for a missing master record. A tab_id that matches no TabId value
            // falls through the switch, so that entry gets no item.
            App.Assert(illustAlbumData != null, "対象のイラストマスターデータがNullです。 illustAlbumId:" + userData.u_illust_album[i].illust_album_id);

            // タブ値の真偽
            switch((TabId)illustAlbumData.tab_id)
            {
                case TabId.FirstPart:
                    m_partList[0].Add(illustAlbumData.illust_album_id);
                    break;

                case TabId.SecondPart:
                    m_partList[1].Add(illustAlbumData.illust_album_id);
                    break;

                case TabId.ThirdPart:
                    m_partList[2].Add(illustAlbumData.illust_album_id);
                    break;

                case TabId.OtherPart:
                    m_partList[3].Add(illustAlbumData.illust_album_id);
                    break;
            }
        }

        // Each holder is attached under the album and deactivated, so its items stay hidden until
        // they are moved out of it.
        for(int i = 0; i < PartCountMax; i++)
        {
            m_partObj[i].transform.parent = AppScene<AppSceneMenuIllustAlbum>.Instance.IllustAlbum.transform;
            m_partObj[i].SetActive(false);

            for(int j = 0; j < m_partList[i].Count; j++)
            {
                GameObject obj = AppUIManager.CreateInstance("Prefab/UI/Menu/Menu_Illust_Item", m_partObj[i], TagName);
                var moduleMenu = obj.GetComponent<MenuIllustAlbumItemMain>();      // GameObjectが取得できないため追加
                moduleMenu.AlbumItemInit(m_partList[i][j]);
                // The layer is applied to the item and all its children so the scroll view's
                // camera renders it.
                obj.SetLayerChildren(LayerMask.NameToLayer("MainScrollView"),true);
            }
        }
    }

    public void UpdateStart()
    {
        IllustAlbum.GetComponent<MenuIllustAlbumMain>().OnStart();
    }

    /// <summary>
    /// Adds the StoryIllust01 and StoryIllust02 image paths for every owned entry to
    /// m_downloadPath. These are the same paths that MenuIllustAlbumItemMain.setTexture later
    /// loads.
    /// </summary>
    void checkSteelDesplay()
    {
        // 項目数を格納する変数
        int num = 0;

        // ユーザー情報の取得
        UserData.UserObject userData = SysUser.Instance;

        // 項目数を取得する
        num = userData.u_illust_album.Length;

        // 項目数分ループする
        for(int i = 0; i < num; i++)
        {
            // 対象のイラストIDを取得
            int illustAlbumId = userData.u_illust_album[i].illust_album_id;

            // このイラストIDのマスタ情報を取得
            MasterData.MIllustAlbum.MIllustAlbumObject masterData = SysMaster.GetIllustAlbumObject(illustAlbumId);

            string illust01Path = string.Empty;
            string illust02Path = string.Empty;

            App.Assert(masterData != null, "対象のイラストマスターデータがNullです。 illustAlbumId:" + illustAlbumId);

            // When file_name is set it is used as is. For example, file_name "abc" gives
            // "Img/StoryIllust01/StoryIllust01_abc.png".
            if (masterData.file_name != null)
            {
                illust01Path = string.Format("Img/StoryIllust01/StoryIllust01_{0}.png", masterData.file_name);
                illust02Path = string.Format("Img/StoryIllust02/StoryIllust02_{0}.png", masterData.file_name);
                App.Log("file_name is not Null");
                App.Log("illust01Path:" + illust01Path);
                App.Log("illust02Path:" + illust02Path);
            }
            else
            {
                // Without file_name the id is zero-padded to at least three digits: 7 gives
                // "StoryIllust01_007.png", while 1234 stays "StoryIllust01_1234.png".
                illust01Path = string.Format("Img/StoryIllust01/StoryIllust01_{0:000}.png", masterData.illust_album_id);
                illust02Path = string.Format("Img/StoryIllust02/StoryIllust02_{0:000}.png", masterData.illust_album_id);
                App.Log("file_name is Null");
                App.Log("illust01Path:" + illust01Path);
                App.Log("illust02Path:" + illust02Path);
            }

            m_downloadPath.Add(illust01Path);
            m_downloadPath.Add(illust02Path);
        }
    }

    /// <summary>
    /// These lists are filled in the order the user data lists the entries, which sets the order in
    /// which items are created under each holder.
    /// </summary>
    public List<int> m_firstPartList = new List<int>();                // First格納リスト
    public List<int> m_secondPartList = new List<int>();               // Second格納リスト
    public List<int> m_thirdPartList = new List<int>();                // Third格納リスト
    public List<int> m_otherPartList = new List<int>();                // other格納リスト
    public GameObject[] m_partObj;                   // パーツを格納する空オブジェ配列
    public int[] m_partCount;                        // パーツの数格納する配列
    public List<List<int>> m_partList;               // 空オブジェ用格納リスト
}
