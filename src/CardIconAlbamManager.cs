/*
 * Drives the card album grid shown through a scrolling camera that reuses slots. OnStart snapshots
 * display data for every card id into m_vData. It then marks greyed-out cards and attaches one
 * card icon prefab to the scroll template item. After that, UIScrollViewCamera calls
 * insideCallBack when a slot comes into view and outsideCallBack when it leaves; each call maps
 * the slot index through m_currentCardIdList to its VirtualData. OnStart must run before OnSort or
 * GetVirtualData, because both rely on the camera, list and m_vData it sets. OnEnd releases
 * textures loaded under TagLoadRequest.
 */
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MChara;
using Comm.Core.Api.GenericObjects.User.UCardAlbum;
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// カード図鑑画面
/// </summary>
[Hotfix]
public class CardIconAlbamManager : MonoSingleton<CardIconAlbamManager>
{
    /// <summary>
    /// Prefab instantiated once by hangCardIcon under the scroll template item, so every slot the
    /// camera creates from that template carries it.
    /// </summary>
    private const string PathCardIcon = "Prefab/UI/CardIcon/CardIcon";

    /// <summary>
    /// リソースリクエストのタグ名
    /// </summary>
    private const string TagLoadRequest = "TagLoadRequest";

    /// <summary>
    /// リスト生成完了時のコールバック
    /// </summary>
    private System.Action startFinishedCallBack = null;

    /// <summary>
    /// タップ時のコールバック
    /// </summary>
    private System.Action<int> onClick = null;

    /// <summary>
    /// 仮想表示データ
    /// </summary>
    private VirtualData[] m_vData = null;

    /// <summary>
    /// スクロールビューカメラのスクリプト
    /// </summary>
    private UIScrollViewCamera m_currentCamera = null;

    /// <summary>
    /// キャラアイコンのリンクアイテム
    /// </summary>
    private Transform m_currentLinkItem = null;

    /// <summary>
    /// 表示するカードIDのリスト
    /// </summary>
    private List<int> m_currentCardIdList = new List<int>();

    /// <summary>
    /// グレーアウトするカードID
    /// </summary>
    private List<int> m_greyedOutList = new List<int>();

    /// <summary>
    /// タグの名
    /// </summary>
    private string m_tagName = null;

    /// <summary>
    /// Per-card snapshot built once in reloadDataAndDestroyTempData; TempData holds the display
    /// flags read by setInfoTemp and setTapDelegate.
    /// </summary>
    public class VirtualData
    {
        public int card_id;
        public string path;
        public MCardObject mCardObject = null;
        public MCharaObject mCharaObject = null;
        public TempData tempData = new TempData();
        public class TempData
        {
            public bool greyedOut = false;
            public AppResourceManager.Request request = null;
            public bool loadEnd = false;
            public bool isNew = false;
        }
    }

	#region Publicメソッド

	/// <summary>
	/// 開始
	/// </summary>
	public void OnStart(Transform linkItem,List<int> cardIdList,UIScrollViewCamera camera,Action<int> click, List<int> greyedOutList = null, string tagName = null, Action afterCreate = null)
    {
        m_currentLinkItem = linkItem;
        m_currentCardIdList = cardIdList;
        m_currentCamera = camera;
        onClick = click;
        m_greyedOutList = greyedOutList;
        m_tagName = tagName;
        // Without a caller tag, the album scene's tag owns the instantiated icon prefab; texture
        // loads still use TagLoadRequest.
        if(m_tagName == null) { m_tagName = AppScene<AppSceneMenuAlbum>.Instance.tag; }
        startFinishedCallBack = afterCreate;

        // Data must exist before setupTempData, which finds entries through GetVirtualData, and
        // before hangItemList, whose callbacks read m_vData.
        reloadDataAndDestroyTempData();
        setupTempData(m_greyedOutList);
        hangItemList();
	}

    /// <summary>
    /// ソート結果のカードIDリストを反映
    /// </summary>
    public void OnSort(List<int> cardIdList)
    {
        // Only the id order changes; m_vData is not rebuilt, so the sorted list must hold ids
        // present at OnStart for GetVirtualData to find them.
        m_currentCardIdList = cardIdList;
        m_currentCamera.OnFilter(m_currentCardIdList.Count,true);
    }

    /// <summary>
    /// 終了
    /// </summary>
    public void OnEnd()
    {
        AppTagManager.ReleaseTags(TagLoadRequest);
    }
	#endregion

	#region Privateメソッド

	#region リストへのアイテム設置
	/// <summary>
	/// アイテムリストに挿入
	/// </summary>
	private void hangItemList()
    {
        // スクロールのベース部分（これは見えてない状態のもの）
        var item = m_currentLinkItem.GetChild(0).gameObject;

        // カードアイコンを子に設置
        hangCardIcon(item);

        // カード枚数
        int cnt = m_currentCardIdList.Count;
       
        // 設定情報をもとに固定のリンクポイントを作る。
        m_currentCamera.OnStartAsync(item,cnt,TagLoadRequest,insideCallBack, outsideCallBack, afterCoroutine, Vector2.one);        
    }

    /// <summary>
    /// 範囲内コールバック
    /// </summary>
    private void insideCallBack(int index , GameObject prefab)
    {        
        // The slot's first child is the icon instance from hangCardIcon; index is into the
        // current, possibly sorted, id list, so after OnSort a slot shows whichever card now sits
        // at that position.
        var uiCardIcon = prefab.transform.GetChild(0).GetComponent<UICardIcon>();
        var vData = GetVirtualData(m_currentCardIdList[index]);
        initCardIcon(uiCardIcon, vData);
    }

    /// <summary>
    /// 範囲外コールバック
    /// </summary>
    private void outsideCallBack(int index, GameObject prefab)
    {
        var uiCardIcon = prefab.transform.GetChild(0).GetComponent<UICardIcon>();
        // Aborting an unfinished load stops a slot that scrolled away from later receiving the
        // texture of the card it used to show; the placeholder then covers it until it comes back
        // into view.
        if (uiCardIcon.Request != null && uiCardIcon.Request.IsDone == false) uiCardIcon.Request.Abort();
        var dummyTex = AppResourceManager.Load<UnityEngine.Texture>("Img/Card01/Card01_000_000.png", TagLoadRequest);
        uiCardIcon.SetTexture(dummyTex);
    }

    /// <summary>
    /// カードアイコンをレイアウトアイテムに配置
    /// </summary>
    private void hangCardIcon(GameObject item)
    {
        // Unit scale, zero position and the MainScrollView layer make the icon sit at the
        // template's origin and render through the scroll camera.
        var layoutItem = AppUIManager.CreateInstance(PathCardIcon, item, m_tagName);
        layoutItem.transform.localScale = Vector3.one;
        layoutItem.transform.localPosition = Vector3.zero;
        layoutItem.gameObject.SetLayerChildren(LayerMask.NameToLayer("MainScrollView"), true);
        layoutItem.gameObject.SetActive(true);

        var uiCardIcon = layoutItem.GetComponent<UICardIcon>();
        // Placeholder shown until insideCallBack loads the real card texture.
        var dummyTex = AppResourceManager.Load<UnityEngine.Texture>("Img/Card01/Card01_000_000.png", TagLoadRequest);
        uiCardIcon.SetTexture(dummyTex);
    }
    #endregion フォーカス領域にかかった時のリストへのアイテム設置



    /// <summary>
    /// リストの生成コルーチンが終わった時の処理
    /// </summary>
    private void afterCoroutine()
    {
        // Runs once the camera's creation coroutine finishes; it is skipped when OnStart received
        // no afterCreate.
        if(startFinishedCallBack!=null)
        {
            startFinishedCallBack();
        }
    }
    #region TempDataの作成

    /// <summary>
    /// 展開途中で図鑑レベル上がった場合に古いデータになってしまうので初期段階で表示データを作る
    /// </summary>
    private void reloadDataAndDestroyTempData()
    {
        // Built up front so album state that changes while the list is open does not leave some
        // slots showing newer data than others.
        var tVData = m_currentCardIdList.Count;
        m_vData = new VirtualData[tVData];
        for (int i = 0; i < tVData; i++)
        {
            // Album entry may be absent; the NEW flag then stays false.
            var cardAlbumObject = SysUser.GetCardAlbumObject(m_currentCardIdList[i]);
            int id = m_currentCardIdList[i];
            m_vData[i] = new VirtualData();
            m_vData[i].card_id = id;
            m_vData[i].tempData.greyedOut = false;
            m_vData[i].tempData.request = null;
            m_vData[i].path = SysPath.GetCardIcon(id);
            // Id 0 is an empty slot: no master lookups happen and both master objects stay null,
            // so later methods check card_id 0 before touching them.
            if (id != 0)
            {
                m_vData[i].mCardObject = SysMaster.GetCardObject(id);
                m_vData[i].mCharaObject = SysMaster.GetCharaObject(m_vData[i].mCardObject.chara_id);
            }
            if (cardAlbumObject != null)
            {
                // Only new_flag 1 counts as new; 0 or any other value gives false.
                m_vData[i].tempData.isNew = cardAlbumObject.new_flag == 1 ? true : false;
            }
            else
            {
                m_vData[i].tempData.isNew = false;
            }
        }
    }

    /// <summary>
    /// UIカードリストに引数で指定したカードIDを検索して、一致している場合は該当する仮データを返す
    /// </summary>
    public VirtualData GetVirtualData(int cardId)
    {
        // Linear search over all entries, so each call costs O(n); with duplicate ids the first
        // entry is returned and later ones are never reached.
        var tVData = m_vData.Length;
        for (int i = 0; i < tVData; i++)
        {
            var vData = m_vData[i];
            if(vData.card_id == cardId)
            {
                return vData;
            }
        }
        // Unknown id asserts and returns null to the caller.
        App.Assert("存在しないカードIDが渡されました cardID : " + cardId);
		return null;
    }

    /// <summary>
    /// 一時データへの代表的なセット作業をまとめて行う、
    /// </summary>
    private void setupTempData(List<int> greyedOutList = null)
    {

        // Applies action to the entry of each id in list; a null or empty list does nothing.
        Action<List<int>, Action<VirtualData.TempData>> setGreyedOut = (List<int> list, Action<VirtualData.TempData> action) =>
        {
            if (list != null && list.Count > 0)
            {
                var cnt = list.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var id = list[i];
                    var vData = GetVirtualData(id);
                    if(action != null)
                    {
                        action(vData.tempData);
                    }
                }
            }
        };

        // グレーアウトする対象も管理
        setGreyedOut(greyedOutList, (VirtualData.TempData tempData) =>
        {
            tempData.greyedOut = true;
        });
    }

    #endregion TempDataの作成

    #region UIカードアイコンへのデータ挿入

    /// <summary>
    /// カードアイコン初期化
    /// </summary>
    private void initCardIcon(UICardIcon uiCardIcon, VirtualData virtualData)
    {
        // Texture loading goes last, so the icon's flags, badges and tap handler are set before
        // the load request starts.
        setInfoTemp(uiCardIcon, virtualData);   // NEW、グレーアウト
        setInfoIcon(uiCardIcon, virtualData);   // カードグループアイコン、属性アイコン
        setTapDelegate(uiCardIcon, virtualData);// タップした時のデリゲートをセット
        loadAsyncTexture(uiCardIcon, virtualData);// カードテクスチャ
    }
    
    
    /// <summary>
    /// NEW、グレーアウト
    /// </summary>
    private void setInfoTemp(UICardIcon uiCardIcon, VirtualData virtualData)
    {
        // Empty slots never show the filter or the NEW badge, whatever their TempData holds.
        if(virtualData.card_id == 0)
        {
            uiCardIcon.EnableFilter(false);
            uiCardIcon.EnableNew(false);
            return;
        }

        uiCardIcon.EnableFilter(virtualData.tempData.greyedOut);
        uiCardIcon.EnableNew(virtualData.tempData.isNew);
    }

    /// <summary>
    /// work1：カードグループアイコン、属性アイコン
    /// </summary>
    private void setInfoIcon(UICardIcon uiCardIcon, VirtualData virtualData)
    {
        if(virtualData.card_id == 0)
        {
            uiCardIcon.EnableGroup(false);
            uiCardIcon.EnableClass(false);
            return;
        }

        // グループ種類
        UICardIcon.Group group = UICardIcon.Group.None;
        // An attr_type outside the three cases leaves Group.None, yet the group badge is still
        // enabled.
        switch (virtualData.mCardObject.attr_type)
        {
            case (int)Sys.AttrType.Comedy: group = UICardIcon.Group.Co;         break;
            case (int)Sys.AttrType.Action: group = UICardIcon.Group.Ac;         break;
            case (int)Sys.AttrType.Serious: group = UICardIcon.Group.Sr;         break;
        }

        uiCardIcon.EnableGroup(true);
        uiCardIcon.SetGroup(group);

        // シーズン種類
        UICardIcon.Season season = UICardIcon.Season.None;
        // Each ensemble team shares its base season, e.g. SummerEnsemble shows Summer; an
        // unmatched team_type leaves Season.None.
        switch (virtualData.mCharaObject.team_type)
        {
            case (int)Sys.TeamType.Spring: season = UICardIcon.Season.Spring;   break;
            case (int)Sys.TeamType.SpringEnsemble: season = UICardIcon.Season.Spring; break;
            case (int)Sys.TeamType.Summer: season = UICardIcon.Season.Summer;   break;
            case (int)Sys.TeamType.SummerEnsemble: season = UICardIcon.Season.Summer; break;
            case (int)Sys.TeamType.Autumn: season = UICardIcon.Season.Autumn;   break;
            case (int)Sys.TeamType.AutumnEnsemble: season = UICardIcon.Season.Autumn; break;
            case (int)Sys.TeamType.Winter: season = UICardIcon.Season.Winter;   break;
            case (int)Sys.TeamType.WinterEnsemble: season = UICardIcon.Season.Winter; break;
		case (int)Sys.TeamType.Others: season = UICardIcon.Season.Others;   break;
        }

        uiCardIcon.EnableClass(true);
        uiCardIcon.SetClass(season);
    }

    /// <summary>
    /// タップした時のデリゲートをセット
    /// </summary>
    private void setTapDelegate(UICardIcon uiCardIcon, VirtualData virtualData)
    {
        // アイコンがグレーアウトしていない時に、タップすると登録したコールバックが呼ばれる
        if (virtualData.card_id == 0)
        {
            // Slots are reused, so an empty slot gets a no-op handler to replace one left by a
            // card it showed earlier.
            UIEventListener.Get(uiCardIcon.gameObject).onClick = (go) => { };
            return;
        }
        
        UIEventListener.Get(uiCardIcon.gameObject).onClick = (go) =>
        {
            // Taps do nothing while the card is greyed out, when no callback was given, or before
            // the texture request has finished.
            if (!virtualData.tempData.greyedOut && onClick != null && uiCardIcon.Request.IsDone)
            {
                if(virtualData.card_id!=0)
                {
                    AppBasicCueSheet.Instance.ClickPlay();
                }
                
                onClick(virtualData.card_id);
            }
        };
    }

    /// <summary>
    /// work2：カードテクスチャ
    /// </summary>
    private void loadAsyncTexture(UICardIcon uiCardIcon, VirtualData virtualData)
    {
        // テクスチャ
        string path = (virtualData.card_id == 0) ? "Img/Card01/Card01_000_000.png" : virtualData.path;
        // The load runs under TagLoadRequest, so OnEnd releases it along with the placeholders.
        uiCardIcon.SetTexture(path, true,TagLoadRequest);
    }
    #endregion UIカードアイコンへのデータ挿入

    #endregion Privateメソッド
}
