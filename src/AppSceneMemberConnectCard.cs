/*
 * Sets up the scene that shows the first favorite deck's cards. DownloadResource collects three
 * zoom prefab paths and the card image paths for the deck's filled slots, then requests them all
 * under TagName. Init loads the Member text category, waits until it is ready, then creates the
 * zoom view in the Main layer and the control UI in the Footer layer. UpdateStart reads both
 * instances, so it needs Init to have run first. UnloadResource releases everything that was
 * tagged with TagName, along with the text category.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AppSceneMemberConnectCard : AppScene<AppSceneMemberConnectCard>, IAppScene
{
    /// <summary>
    /// Every download, load and instance in this scene is made under this tag, so the single
    /// ReleaseTags call in UnloadResource frees all of them.
    /// </summary>
    public const string TagName = "MemberConnectCard";

    /// <summary>
    /// ダウンロードパス.
    /// </summary>
    private List<string> m_downloadPath;

    /// <summary>
    /// 使用する文字加工IDのリスト.
    /// </summary>
    private FixedStringAppCategory.ID[] stringIdList;

    /// <summary>
    /// The path list starts empty and is filled by DownloadResource. Member is the only text
    /// category that Init loads and UnloadResource frees.
    /// </summary>
    public AppSceneMemberConnectCard()
    {
        this.m_downloadPath = new List<string>();
        this.stringIdList = new FixedStringAppCategory.ID[]{
                FixedStringAppCategory.ID.Member
			};
    }

    /// <summary>Memberズーム</summary>
    public GameObject MemberZoom { get; private set; }

    /// <summary>MemberズームItem</summary>
    public GameObject MemberZoomItem { get; private set; }

    /// <summary>MemberズームUI</summary>
    public GameObject MemberZoomUI { get; private set; }

    /// <summary>
    /// Awake.
    /// </summary>
    protected override void onAwake()
    {
    }

    /// <summary>
    /// 次シーンから.
    /// </summary>
    /// <param name="screen">Screen.</param>
    /// <param name="args">Arguments.</param>
    public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
    {
    }

    /// <summary>
    /// 違うシーンから.
    /// </summary>
    /// <param name="screen">Screen.</param>
    public void FromJump(AppScreen.ScreenType screen)
    {
    }

    /// <summary>
    /// (遷移した先のシーン)戻ってきたときに呼ばれる
    /// </summary>
    public void FromBack(int enumId)
    {
    }

    /// <summary>
    /// リソースをダウンロードする.
    /// </summary>
    public IEnumerator DownloadResource()
    {
        // The prefab paths go in first, and checkDisplayChara then adds card image paths to the
        // same list, so a single download pass covers both.
        this.m_downloadPath.Add(PathMemberZoom);
        this.m_downloadPath.Add(PathMemberZoomItem);
        this.m_downloadPath.Add(PathMemberZoomUI);

        checkDisplayChara();

        // The music download is started here too, next to the scene's own resources.
        MonoSingleton<AppBgmManager>.Instance.MusicDownload();

        // The coroutine does not wait for these requests; it ends straight after issuing them.
        this.download(this.m_downloadPath);

        yield break;
    }

    private void download(List<string> paths)
    {
        // Every path is requested under the scene tag so that ReleaseTags in UnloadResource covers
        // it.
        int cnt = paths.Count;
        int i;
        for (i = 0; i < cnt; ++i)
        {
            AppResourceManager.Download(paths[i], AppSceneMemberConnectCard.TagName);
        }
    }

    /// <summary>
    /// リソースをメモリから解放する
    /// </summary>
    public void UnloadResource()
    {
        // This releases prefabs, card textures and UI instances together, because all of them were
        // made under this tag.
        AppTagManager.ReleaseTags(AppSceneMemberConnectCard.TagName);
        
        //画面で使用する文字加工開放
        SysString.UnloadCategory(this.stringIdList);
    }

    /// <summary>
    /// シーンに入った時に呼ばれる
    /// ダウンロード終了後に呼ばれる
    /// ローディングを有効にしてこのメソッドを上書きしないと呼ばれない
    /// </summary>
    public IEnumerator Init()
    {
        //文字の加工データを読み込む
        App.Log("カードつなげシーン");
        // The first loop starts every category load and the second waits on each in turn, so the
        // loads overlap; each wait step yields one frame.
        int size = this.stringIdList.Length;
        int i;
        for (i = 0; i < size; i++)
        {
            PrideRia.FixedStringManager.Instance.LoadCategoryAsync(this.stringIdList[i]);
        }
        for (i = 0; i < size; i++)
        {
            while(!PrideRia.FixedStringManager.Instance.IsLoaded(this.stringIdList[i]))
            {
                yield return null;
            }
        }

        //シーン遷移時の固定空間.
        MemberZoom = AppUIManager.CreateInstance(PathMemberZoom, App.UI.Main, AppSceneMemberConnectCard.TagName);
        // The UI sits in the Footer layer and the zoom view in Main. UpdateStart uses both
        // references, so calling it before Init would fail.
        MemberZoomUI = AppUIManager.CreateInstance(PathMemberZoomUI, App.UI.Footer, AppSceneMemberConnectCard.TagName);

        yield break;
    }

    /// <summary>
    /// 起動アニメーション後に呼ばれる
    /// </summary>
    public void UpdateStart()
    {
        // Colliders are enabled first. MemberZoom's OnStart then builds the camera range and the
        // cards, and MemberZoomUI's OnStart plays the panel's first toggle (In).
        AppUICollider.On();

        MemberZoom.GetComponent<MemberConnectCardMain>().OnStart();
        MemberZoomUI.GetComponent<MemberConnectCardUI>().OnStart();
    }

    #region ■■■■■■■■■■ 通常のパスのダウンロードをオーバーライド ■■■■■■■■■■
    /// <summary>Memberズームパス</summary>
    private const string PathMemberZoom = "Prefab/UI/Member/Member_Zoom.prefab";

    /// <summary>MemberズームアイテムPath</summary>
    private const string PathMemberZoomItem = "Prefab/UI/Member/Member_Zoom_Item.prefab";

    /// <summary>MemberズームUIパス</summary>
    private const string PathMemberZoomUI = "Prefab/UI/Member/Member_Zoom_UI.prefab";
    #endregion

    /// <summary>
    /// 使用するカードのパスを生成.
    /// </summary>
    private void checkDisplayChara()
    {
        // Only favorite deck 0 is read. Slot 1 counts as empty at -1, and slots 2 to 5 count as
        // empty at null. Empty slots add no path; for example, if slots 1 and 3 are filled, two
        // image paths are added.
        var arrayDeck = SysUser.Instance.u_deck_favorite[0];

        List<long> cards = new List<long>();

        if (arrayDeck.card_no_1 != -1)
        {
            cards.Add(arrayDeck.card_no_1);
        }
        if (arrayDeck.card_no_2 != null)
        {
            cards.Add((long)arrayDeck.card_no_2);
        }
        if (arrayDeck.card_no_3 != null)
        {
            cards.Add((long)arrayDeck.card_no_3);
        }
        if (arrayDeck.card_no_4 != null)
        {
            cards.Add((long)arrayDeck.card_no_4);
        }
        if (arrayDeck.card_no_5 != null)
        {
            cards.Add((long)arrayDeck.card_no_5);
        }
        
        for (int i = 0; i < cards.Count; i++)
        {
            // The card number is resolved to the user's card, and its card_id picks the image
            // path. setTexture in MemberConnectCardMain builds the same path when it loads the
            // texture.
            var u_card = SysUser.GetCardObject(cards[i]);
            var path = SysPath.GetCard04(u_card.card_id);
            m_downloadPath.Add(path);
        }
    }
}
